// Stand-in for the framework's application class: raises the start-up events and runs the startup form.
using System;
using System.Windows.Forms;

namespace MicroFour.StrataFrame.Application
{
    /// <summary>
    /// Starts the application: raises its events in order and runs the startup form.
    /// </summary>
    public static class StrataFrameApplication
    {
        public static event Action<ShowGatewayEventArgs> ShowGateway;
        public static event Action<InitializingApplicationEventArgs> InitializingApplication;
        public static event Action SetDataSources;
        public static event Action<UnhandledExceptionFoundEventArgs> UnhandledExceptionFound;
        public static event Action<ShowLoginAndInitFormEventArgs> ShowLoginAndInitializeForm;

        /// <summary>
        /// Raises the start-up events, then runs the first startup form, again while the gateway asks for it.
        /// </summary>
        public static void RunApplication()
        {
            System.Windows.Forms.Application.ThreadException += (sender, e) => UnhandledExceptionFound?.Invoke(new UnhandledExceptionFoundEventArgs());
            SetDataSources?.Invoke();
            InitializingApplicationEventArgs init = new InitializingApplicationEventArgs();
            InitializingApplication?.Invoke(init);
            ShowLoginAndInitializeForm?.Invoke(new ShowLoginAndInitFormEventArgs());
            ShowGatewayEventArgs gateway = new ShowGatewayEventArgs();
            ShowGateway?.Invoke(gateway);
            do
            {
                System.Windows.Forms.Application.Run((Form)Activator.CreateInstance(init.Forms[0]));
            }
            while (gateway.ShowGatewayAfterMainFormClose);
        }
    }
}
