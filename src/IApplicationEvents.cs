/*
 * Declares the callbacks a sink must accept for the application's forty-four events, each of them
 * parameterless and void. The sink class implements this interface, and the managed event and
 * delegate types mirror it name for name.
 */
namespace PCDLRN
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Source interface that the host calls on every advised sink, one method per application event.
    /// Dispatch-only, so the DispIds are the contract; the GUID is the one the event provider asks
    /// the connection point container for.
    /// </summary>
    [ComImport]
    [Guid("BB208E07-C78F-11D3-91B7-00C04F796327")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IApplicationEvents
    {
        #region Methods

        /// <summary>
        /// The interface is dispatch-only, so the host reaches each method through IDispatch by its
        /// DispId and declaration order carries no meaning. The ids here run without gaps from 1 to
        /// 44.
        /// </summary>
        [DispId(1)]
        void OnObjectAboutToExecute();

        [DispId(2)]
        void OnObjectExecuted();

        /// <summary>
        /// Program's demonstration raises this event and OnEndExecution. No argument crosses the
        /// boundary, so a handler learns only that the event happened.
        /// </summary>
        [DispId(3)]
        void OnStartExecution();

        [DispId(4)]
        void OnEndExecution();

        [DispId(5)]
        void OnAddObject();

        [DispId(6)]
        void OnOpenPartProgram();

        [DispId(7)]
        void OnClosePartProgram();

        [DispId(8)]
        void OnSavePartProgram();

        [DispId(9)]
        void OnUpdateStatusMessage();

        [DispId(10)]
        void OnOpenRemotePanelDialog();

        [DispId(11)]
        void OnConnectSlave();

        [DispId(12)]
        void OnDisconnectSlave();

        /// <summary>
        /// Numbered variants such as this one are events in their own right, with their own ids. A
        /// sink method for OnObjectAboutToExecute is not called for OnObjectAboutToExecute2.
        /// </summary>
        [DispId(13)]
        void OnObjectAboutToExecute2();

        [DispId(14)]
        void OnObjectExecuted2();

        [DispId(15)]
        void OnOpenRemotePanelDialog2();

        [DispId(16)]
        void OnCloseRemotePanelDialog();

        [DispId(17)]
        void OnPCDMessageBoxOpen();

        [DispId(18)]
        void OnPCDMessageBoxClose();

        [DispId(19)]
        void OnOpenExecutionDialog();

        [DispId(20)]
        void OnCloseExecutionDialog();

        [DispId(21)]
        void OnCommentInputDialogOpen();

        [DispId(22)]
        void OnCommentInputDialogClose();

        [DispId(23)]
        void OnExecutionDialogButton();

        [DispId(24)]
        void OnClosePartProgram2();

        [DispId(25)]
        void OnQuickFeatureSelection();

        [DispId(26)]
        void OnDialogOpen();

        [DispId(27)]
        void OnDialogClose();

        [DispId(28)]
        void OnPropertySheetOpen();

        [DispId(29)]
        void OnPropertySheetClose();

        [DispId(30)]
        void OnMachineConnecting();

        [DispId(31)]
        void OnMachineConnected();

        [DispId(32)]
        void OnMachineConnectionTimeOut();

        [DispId(33)]
        void OnMachineDisconnecting();

        [DispId(34)]
        void OnMachineHomingStarted();

        [DispId(35)]
        void OnReportPrintStart();

        [DispId(36)]
        void OnReportPrintEnd();

        [DispId(37)]
        void OnJogProbePoint();

        [DispId(38)]
        void OnWristRotated();

        [DispId(39)]
        void OnRotaryTableRotated();

        [DispId(40)]
        void OnRotaryTableRotated2();

        [DispId(41)]
        void OnLoadProbe();

        [DispId(42)]
        void OnLowLevelMatrixChanged();

        [DispId(43)]
        void OnClosingApplication();

        /// <summary>
        /// This is the last id. A new event would need a new DispId here, plus a method on the sink
        /// class (which must implement every member), a managed event and a delegate type.
        /// </summary>
        [DispId(44)]
        void OnCreatePartProgram();

        #endregion Methods
    }
}
