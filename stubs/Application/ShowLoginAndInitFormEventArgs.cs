// Stand-in for the framework's ShowLoginAndInitializeForm event arguments.
using System;

namespace MicroFour.StrataFrame.Application
{
    /// <summary>
    /// Raised in place of the gateway and login forms, which this stand-in does not have.
    /// </summary>
    public class ShowLoginAndInitFormEventArgs : EventArgs
    {
    }
}
