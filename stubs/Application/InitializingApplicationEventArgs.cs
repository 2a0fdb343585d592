// Stand-in for the framework's InitializingApplication event arguments.
using System;
using System.Collections.Generic;

namespace MicroFour.StrataFrame.Application
{
    /// <summary>
    /// Collects the startup forms; the first one is run.
    /// </summary>
    public class InitializingApplicationEventArgs : EventArgs
    {
        public List<Type> Forms { get; } = new List<Type>();
    }
}
