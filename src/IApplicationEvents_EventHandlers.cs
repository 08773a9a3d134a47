/*
 * Declares forty-four parameterless void delegate types, one for each event of
 * IApplicationEvents_Event and each named after its event. Their shapes are identical, yet each
 * type is distinct. This keeps a handler bound to the one event whose type it was made for.
 */
namespace PCDLRN
{
    /// <summary>
    /// One handler type per application event; the host passes no arguments with any of them.
    /// </summary>
    public delegate void IApplicationEvents_OnObjectAboutToExecuteEventHandler();

    /// <summary>
    /// Identical signatures do not make these types convertible into one another. A lambda or
    /// method group converts to any of them, but an existing delegate of one type must be wrapped
    /// in a new delegate to become another.
    /// </summary>
    public delegate void IApplicationEvents_OnObjectExecutedEventHandler();

    /// <summary>
    /// Combining instances of this type with + yields a multicast delegate that calls its targets
    /// in the order they were added. Removing an instance that was never added leaves the
    /// combination unchanged.
    /// </summary>
    public delegate void IApplicationEvents_OnStartExecutionEventHandler();

    public delegate void IApplicationEvents_OnEndExecutionEventHandler();

    public delegate void IApplicationEvents_OnAddObjectEventHandler();

    public delegate void IApplicationEvents_OnOpenPartProgramEventHandler();

    public delegate void IApplicationEvents_OnClosePartProgramEventHandler();

    public delegate void IApplicationEvents_OnSavePartProgramEventHandler();

    public delegate void IApplicationEvents_OnUpdateStatusMessageEventHandler();

    public delegate void IApplicationEvents_OnOpenRemotePanelDialogEventHandler();

    public delegate void IApplicationEvents_OnConnectSlaveEventHandler();

    public delegate void IApplicationEvents_OnDisconnectSlaveEventHandler();

    /// <summary>
    /// These delegates return nothing, so an exception is the only way a handler's failure gets
    /// back out of the call.
    /// </summary>
    public delegate void IApplicationEvents_OnObjectAboutToExecute2EventHandler();

    public delegate void IApplicationEvents_OnObjectExecuted2EventHandler();

    public delegate void IApplicationEvents_OnOpenRemotePanelDialog2EventHandler();

    public delegate void IApplicationEvents_OnCloseRemotePanelDialogEventHandler();

    public delegate void IApplicationEvents_OnPCDMessageBoxOpenEventHandler();

    public delegate void IApplicationEvents_OnPCDMessageBoxCloseEventHandler();

    public delegate void IApplicationEvents_OnOpenExecutionDialogEventHandler();

    public delegate void IApplicationEvents_OnCloseExecutionDialogEventHandler();

    public delegate void IApplicationEvents_OnCommentInputDialogOpenEventHandler();

    public delegate void IApplicationEvents_OnCommentInputDialogCloseEventHandler();

    public delegate void IApplicationEvents_OnExecutionDialogButtonEventHandler();

    public delegate void IApplicationEvents_OnClosePartProgram2EventHandler();

    public delegate void IApplicationEvents_OnQuickFeatureSelectionEventHandler();

    public delegate void IApplicationEvents_OnDialogOpenEventHandler();

    public delegate void IApplicationEvents_OnDialogCloseEventHandler();

    public delegate void IApplicationEvents_OnPropertySheetOpenEventHandler();

    public delegate void IApplicationEvents_OnPropertySheetCloseEventHandler();

    public delegate void IApplicationEvents_OnMachineConnectingEventHandler();

    public delegate void IApplicationEvents_OnMachineConnectedEventHandler();

    public delegate void IApplicationEvents_OnMachineConnectionTimeOutEventHandler();

    public delegate void IApplicationEvents_OnMachineDisconnectingEventHandler();

    public delegate void IApplicationEvents_OnMachineHomingStartedEventHandler();

    public delegate void IApplicationEvents_OnReportPrintStartEventHandler();

    public delegate void IApplicationEvents_OnReportPrintEndEventHandler();

    public delegate void IApplicationEvents_OnJogProbePointEventHandler();

    public delegate void IApplicationEvents_OnWristRotatedEventHandler();

    public delegate void IApplicationEvents_OnRotaryTableRotatedEventHandler();

    public delegate void IApplicationEvents_OnRotaryTableRotated2EventHandler();

    public delegate void IApplicationEvents_OnLoadProbeEventHandler();

    public delegate void IApplicationEvents_OnLowLevelMatrixChangedEventHandler();

    public delegate void IApplicationEvents_OnClosingApplicationEventHandler();

    /// <summary>
    /// Adding a delegate type here alone changes nothing; the event, the source method and the sink
    /// field that would use it are declared separately.
    /// </summary>
    public delegate void IApplicationEvents_OnCreatePartProgramEventHandler();
}
