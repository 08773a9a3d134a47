/*
 * Presents each of the forty-four source callbacks as a .NET event of the same name, each typed
 * with its own delegate. The runtime routes attaching or detaching a handler through this
 * interface to the provider named in the ComEventInterface attribute. That provider advises a sink
 * with the host. Handlers then run when the host calls the matching IApplicationEvents method on
 * that sink. Program reaches this interface through HostApplication.Events.
 */
namespace PCDLRN
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The application's events as .NET events. ComEventInterface tells the runtime which provider
    /// to create when a handler is attached through this interface to the host's application object.
    /// </summary>
    [ComEventInterface(typeof(IApplicationEvents), typeof(IApplicationEvents_EventProvider))]
    [ComVisible(false)]
    public interface IApplicationEvents_Event
    {
        #region Events

        /// <summary>
        /// The accessors of these events are carried out by the provider type named in the
        /// ComEventInterface attribute, not by the host object itself.
        /// </summary>
        event IApplicationEvents_OnObjectAboutToExecuteEventHandler OnObjectAboutToExecute;

        event IApplicationEvents_OnObjectExecutedEventHandler OnObjectExecuted;

        /// <summary>
        /// Program attaches two handlers here. Each += and -= reaches the provider, which is why
        /// Program prints the host's connection state after every change.
        /// </summary>
        event IApplicationEvents_OnStartExecutionEventHandler OnStartExecution;

        /// <summary>
        /// Each event accepts only its own delegate type: an
        /// IApplicationEvents_OnStartExecutionEventHandler cannot be added here, even though both
        /// types are parameterless.
        /// </summary>
        event IApplicationEvents_OnEndExecutionEventHandler OnEndExecution;

        event IApplicationEvents_OnAddObjectEventHandler OnAddObject;

        event IApplicationEvents_OnOpenPartProgramEventHandler OnOpenPartProgram;

        event IApplicationEvents_OnClosePartProgramEventHandler OnClosePartProgram;

        event IApplicationEvents_OnSavePartProgramEventHandler OnSavePartProgram;

        event IApplicationEvents_OnUpdateStatusMessageEventHandler OnUpdateStatusMessage;

        event IApplicationEvents_OnOpenRemotePanelDialogEventHandler OnOpenRemotePanelDialog;

        event IApplicationEvents_OnConnectSlaveEventHandler OnConnectSlave;

        event IApplicationEvents_OnDisconnectSlaveEventHandler OnDisconnectSlave;

        event IApplicationEvents_OnObjectAboutToExecute2EventHandler OnObjectAboutToExecute2;

        event IApplicationEvents_OnObjectExecuted2EventHandler OnObjectExecuted2;

        event IApplicationEvents_OnOpenRemotePanelDialog2EventHandler OnOpenRemotePanelDialog2;

        event IApplicationEvents_OnCloseRemotePanelDialogEventHandler OnCloseRemotePanelDialog;

        event IApplicationEvents_OnPCDMessageBoxOpenEventHandler OnPCDMessageBoxOpen;

        /// <summary>
        /// Open and close pairs such as OnPCDMessageBoxOpen and this one are separate events, so a
        /// handler on one hears nothing of the other.
        /// </summary>
        event IApplicationEvents_OnPCDMessageBoxCloseEventHandler OnPCDMessageBoxClose;

        event IApplicationEvents_OnOpenExecutionDialogEventHandler OnOpenExecutionDialog;

        event IApplicationEvents_OnCloseExecutionDialogEventHandler OnCloseExecutionDialog;

        event IApplicationEvents_OnCommentInputDialogOpenEventHandler OnCommentInputDialogOpen;

        event IApplicationEvents_OnCommentInputDialogCloseEventHandler OnCommentInputDialogClose;

        event IApplicationEvents_OnExecutionDialogButtonEventHandler OnExecutionDialogButton;

        /// <summary>
        /// OnClosePartProgram2 is distinct from OnClosePartProgram at DispId 7; a handler must be
        /// attached to each if both events are wanted.
        /// </summary>
        event IApplicationEvents_OnClosePartProgram2EventHandler OnClosePartProgram2;

        event IApplicationEvents_OnQuickFeatureSelectionEventHandler OnQuickFeatureSelection;

        event IApplicationEvents_OnDialogOpenEventHandler OnDialogOpen;

        event IApplicationEvents_OnDialogCloseEventHandler OnDialogClose;

        event IApplicationEvents_OnPropertySheetOpenEventHandler OnPropertySheetOpen;

        event IApplicationEvents_OnPropertySheetCloseEventHandler OnPropertySheetClose;

        event IApplicationEvents_OnMachineConnectingEventHandler OnMachineConnecting;

        event IApplicationEvents_OnMachineConnectedEventHandler OnMachineConnected;

        event IApplicationEvents_OnMachineConnectionTimeOutEventHandler OnMachineConnectionTimeOut;

        event IApplicationEvents_OnMachineDisconnectingEventHandler OnMachineDisconnecting;

        event IApplicationEvents_OnMachineHomingStartedEventHandler OnMachineHomingStarted;

        event IApplicationEvents_OnReportPrintStartEventHandler OnReportPrintStart;

        event IApplicationEvents_OnReportPrintEndEventHandler OnReportPrintEnd;

        event IApplicationEvents_OnJogProbePointEventHandler OnJogProbePoint;

        event IApplicationEvents_OnWristRotatedEventHandler OnWristRotated;

        event IApplicationEvents_OnRotaryTableRotatedEventHandler OnRotaryTableRotated;

        event IApplicationEvents_OnRotaryTableRotated2EventHandler OnRotaryTableRotated2;

        event IApplicationEvents_OnLoadProbeEventHandler OnLoadProbe;

        event IApplicationEvents_OnLowLevelMatrixChangedEventHandler OnLowLevelMatrixChanged;

        event IApplicationEvents_OnClosingApplicationEventHandler OnClosingApplication;

        /// <summary>
        /// ComVisible(false) on the interface keeps it out of what COM sees. These events exist
        /// only on the managed side, and the host deals only with IApplicationEvents.
        /// </summary>
        event IApplicationEvents_OnCreatePartProgramEventHandler OnCreatePartProgram;

        #endregion Events
    }
}
