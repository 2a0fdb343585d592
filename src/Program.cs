using System;
using System.Windows.Forms;
using MicroFour.StrataFrame.Application;
using MicroFour.StrataFrame.Business;
using MicroFour.StrataFrame.Data;
using MicroFour.StrataFrame.Messaging;
using MicroFour.StrataFrame.UI;
using MicroFour.StrataFrame.UI.Windows.Forms;

namespace BrowseDialogIssue
{
    static class Program
    {

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread()]
        static void Main()
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            
            MicroFour.StrataFrame.Application.StrataFrameApplication.ShowGateway += ShowGateway;
            MicroFour.StrataFrame.Application.StrataFrameApplication.InitializingApplication += InitApplication;
            // SetDataSources registers connection metadata and then calls SetConnections; keep
            // that order so the required SQL item exists before connections are resolved.
            MicroFour.StrataFrame.Application.StrataFrameApplication.SetDataSources += SetDataSources;
            MicroFour.StrataFrame.Application.StrataFrameApplication.UnhandledExceptionFound += UnhandledExceptionFound;
            MicroFour.StrataFrame.Application.StrataFrameApplication.ShowLoginAndInitializeForm += ShowLoginAndInitMainForm;

            // Runs only after every handler above is attached; the framework raises these events
            // from inside this call, so a handler added later would not be called during startup.
            MicroFour.StrataFrame.Application.StrataFrameApplication.RunApplication();
            
        }

        private static void SetDataSources()
        {

            //Define connections for this application
            ConnectionManager.ApplicationKey = "BrowseDialogIssue";
            ConnectionManager.ApplicationDefaultTitle = "BrowseDialogIssue Connection";
            ConnectionManager.ApplicationDefaultDescription = "This application connection is used by BrowseDialogIssue";
            // The empty first argument is the data source key this item is registered under.
            ConnectionManager.AddRequiredDataSourceItem("", "SQL Connection", DataSourceTypeOptions.SQL, "MyDatabase", "This connection is used by BrowseDialogIssue.");

            //Set the connections
            ConnectionManager.SetConnections();
        }

        /// <summary>
        /// Runs when the gateway is shown; setting false ends the application once the main form
        /// closes.
        /// </summary>
        private static void ShowGateway(MicroFour.StrataFrame.Application.ShowGatewayEventArgs e)
        {

            // Assign this to True if you want the Gateway form to reappear after the
            // startup form is closed.  It will then run again allowing to select 
            // another form to launch.
            e.ShowGatewayAfterMainFormClose = false;
        }

        /// <summary>
        /// Left empty on purpose: handling this event at all replaces the framework gateway and
        /// login forms, so removing the handler brings them back.
        /// </summary>
        private static void ShowLoginAndInitMainForm (ShowLoginAndInitFormEventArgs e)
        {
                // This event gets called in place of a gateway form.  This event is called instead of
                //    the gateway and login forms being called.  If you do not handle this event, 
                //    then the StrataFrame framework will call the framework gateway and login forms.
        }

        private static void InitApplication(InitializingApplicationEventArgs e)
        {
            //Specify the startup form for this application.  
            e.Forms.Add(typeof(Form1));

            // Set current system localization setting
            Localization.MessageKeyType = MessageKeyDataType.NumericKey;
            // Picks the message language for this application key; the numeric key type set just
            // above decides how message keys are looked up.
            Localization.MessageLocaleID = Localization.GetActiveLanguage("BrowseDialogIssue", "", false);
        }

        /// <summary>
        /// Empty handler: exceptions raised through this event are received and nothing else is
        /// done with them.
        /// </summary>
        private static void UnhandledExceptionFound(UnhandledExceptionFoundEventArgs e)
        {
        }


    }

}
