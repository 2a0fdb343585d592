// Stand-in for the framework's ShowGateway event arguments.
using System;

namespace MicroFour.StrataFrame.Application
{
    /// <summary>
    /// Tells whether the startup form is shown again after it closes.
    /// </summary>
    public class ShowGatewayEventArgs : EventArgs
    {
        public bool ShowGatewayAfterMainFormClose { get; set; }
    }
}
