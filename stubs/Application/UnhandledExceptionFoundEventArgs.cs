// Stand-in for the framework's UnhandledExceptionFound event arguments.
using System;

namespace MicroFour.StrataFrame.Application
{
    /// <summary>
    /// Raised for an exception thrown on the UI thread.
    /// </summary>
    public class UnhandledExceptionFoundEventArgs : EventArgs
    {
    }
}
