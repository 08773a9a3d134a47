/*
 * Implements IApplicationEvents by forwarding each callback the host makes to a delegate held in a
 * public field named after the same event. When the host calls a method, the method checks its
 * field and invokes the delegate if it is set; otherwise it returns without effect. Fields and
 * methods are paired one to one across all forty-four events, and every method follows the same
 * check-then-invoke shape. ClassInterface None gives COM no generated class interface, so the host
 * sees the sink only through IApplicationEvents.
 */
namespace PCDLRN
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The sink that IApplicationEvents_EventProvider advises, one per attached handler. Only the
    /// delegate of the handler's own event is set; every call of another event finds its field null.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class IApplicationEvents_SinkHelper : IApplicationEvents
    {
        #region Fields

        /// <summary>
        /// The cookie that Advise handed out for this sink; Unadvise takes it back.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Public so code outside the class can set it. The class itself never assigns any delegate
        /// field, so every field stays null until it is set from outside.
        /// </summary>
        public IApplicationEvents_OnObjectAboutToExecuteEventHandler m_OnObjectAboutToExecuteDelegate;

        public IApplicationEvents_OnObjectExecutedEventHandler m_OnObjectExecutedDelegate;

        /// <summary>
        /// May hold a combined delegate; invoking it then runs each target in order, and the first
        /// target that throws stops the rest.
        /// </summary>
        public IApplicationEvents_OnStartExecutionEventHandler m_OnStartExecutionDelegate;

        /// <summary>
        /// Suppose a sink has only its OnStartExecution field set. When the host raises
        /// OnEndExecution on that sink, this field is null there, so the call returns at once.
        /// </summary>
        public IApplicationEvents_OnEndExecutionEventHandler m_OnEndExecutionDelegate;

        public IApplicationEvents_OnAddObjectEventHandler m_OnAddObjectDelegate;

        public IApplicationEvents_OnOpenPartProgramEventHandler m_OnOpenPartProgramDelegate;

        public IApplicationEvents_OnClosePartProgramEventHandler m_OnClosePartProgramDelegate;

        public IApplicationEvents_OnSavePartProgramEventHandler m_OnSavePartProgramDelegate;

        public IApplicationEvents_OnUpdateStatusMessageEventHandler m_OnUpdateStatusMessageDelegate;

        public IApplicationEvents_OnOpenRemotePanelDialogEventHandler m_OnOpenRemotePanelDialogDelegate;

        public IApplicationEvents_OnConnectSlaveEventHandler m_OnConnectSlaveDelegate;

        public IApplicationEvents_OnDisconnectSlaveEventHandler m_OnDisconnectSlaveDelegate;

        public IApplicationEvents_OnObjectAboutToExecute2EventHandler m_OnObjectAboutToExecute2Delegate;

        public IApplicationEvents_OnObjectExecuted2EventHandler m_OnObjectExecuted2Delegate;

        public IApplicationEvents_OnOpenRemotePanelDialog2EventHandler m_OnOpenRemotePanelDialog2Delegate;

        public IApplicationEvents_OnCloseRemotePanelDialogEventHandler m_OnCloseRemotePanelDialogDelegate;

        public IApplicationEvents_OnPCDMessageBoxOpenEventHandler m_OnPCDMessageBoxOpenDelegate;

        public IApplicationEvents_OnPCDMessageBoxCloseEventHandler m_OnPCDMessageBoxCloseDelegate;

        public IApplicationEvents_OnOpenExecutionDialogEventHandler m_OnOpenExecutionDialogDelegate;

        public IApplicationEvents_OnCloseExecutionDialogEventHandler m_OnCloseExecutionDialogDelegate;

        public IApplicationEvents_OnCommentInputDialogOpenEventHandler m_OnCommentInputDialogOpenDelegate;

        public IApplicationEvents_OnCommentInputDialogCloseEventHandler m_OnCommentInputDialogCloseDelegate;

        public IApplicationEvents_OnExecutionDialogButtonEventHandler m_OnExecutionDialogButtonDelegate;

        public IApplicationEvents_OnClosePartProgram2EventHandler m_OnClosePartProgram2Delegate;

        public IApplicationEvents_OnQuickFeatureSelectionEventHandler m_OnQuickFeatureSelectionDelegate;

        public IApplicationEvents_OnDialogOpenEventHandler m_OnDialogOpenDelegate;

        public IApplicationEvents_OnDialogCloseEventHandler m_OnDialogCloseDelegate;

        public IApplicationEvents_OnPropertySheetOpenEventHandler m_OnPropertySheetOpenDelegate;

        public IApplicationEvents_OnPropertySheetCloseEventHandler m_OnPropertySheetCloseDelegate;

        /// <summary>
        /// Machine connection events are independent: a handler on OnMachineConnecting is not
        /// called again for OnMachineConnected or OnMachineConnectionTimeOut.
        /// </summary>
        public IApplicationEvents_OnMachineConnectingEventHandler m_OnMachineConnectingDelegate;

        public IApplicationEvents_OnMachineConnectedEventHandler m_OnMachineConnectedDelegate;

        public IApplicationEvents_OnMachineConnectionTimeOutEventHandler m_OnMachineConnectionTimeOutDelegate;

        public IApplicationEvents_OnMachineDisconnectingEventHandler m_OnMachineDisconnectingDelegate;

        public IApplicationEvents_OnMachineHomingStartedEventHandler m_OnMachineHomingStartedDelegate;

        public IApplicationEvents_OnReportPrintStartEventHandler m_OnReportPrintStartDelegate;

        public IApplicationEvents_OnReportPrintEndEventHandler m_OnReportPrintEndDelegate;

        public IApplicationEvents_OnJogProbePointEventHandler m_OnJogProbePointDelegate;

        public IApplicationEvents_OnWristRotatedEventHandler m_OnWristRotatedDelegate;

        public IApplicationEvents_OnRotaryTableRotatedEventHandler m_OnRotaryTableRotatedDelegate;

        public IApplicationEvents_OnRotaryTableRotated2EventHandler m_OnRotaryTableRotated2Delegate;

        public IApplicationEvents_OnLoadProbeEventHandler m_OnLoadProbeDelegate;

        public IApplicationEvents_OnLowLevelMatrixChangedEventHandler m_OnLowLevelMatrixChangedDelegate;

        public IApplicationEvents_OnClosingApplicationEventHandler m_OnClosingApplicationDelegate;

        /// <summary>
        /// This is the last of the delegate fields. Each field has exactly one method below that
        /// reads it, and no method reads more than one field.
        /// </summary>
        public IApplicationEvents_OnCreatePartProgramEventHandler m_OnCreatePartProgramDelegate;

        #endregion Fields

        #region Methods

        /// <summary>
        /// Reached by DispId 1 from IApplicationEvents, not by this method's position in the class.
        /// </summary>
        public void OnObjectAboutToExecute()
        {
            // The null test is what lets a sink ignore events it has no delegate for. Without it,
            // every call for such an event would throw a NullReferenceException, which COM interop
            // would turn into a failure result for the host's call.
            if (m_OnObjectAboutToExecuteDelegate != null)
            {
                // Any exception a handler throws is not caught here; it leaves this method and
                // reaches the host as a failed call.
                m_OnObjectAboutToExecuteDelegate();
            }
        }

        public void OnObjectExecuted()
        {
            if (m_OnObjectExecutedDelegate != null)
            {
                m_OnObjectExecutedDelegate();
            }
        }

        /// <summary>
        /// Worked example: if m_OnStartExecutionDelegate holds a handler that prints one line, one
        /// host call prints that line once; if the field is null, the call prints nothing and
        /// returns.
        /// </summary>
        public void OnStartExecution()
        {
            if (m_OnStartExecutionDelegate != null)
            {
                // The delegate runs synchronously inside the host's call, so the host's call
                // returns only after the handler finishes.
                m_OnStartExecutionDelegate();
            }
        }

        /// <summary>
        /// Nothing here unsubscribes the sink. Once its field is null, it keeps returning quietly
        /// if the host keeps calling it.
        /// </summary>
        public void OnEndExecution()
        {
            if (m_OnEndExecutionDelegate != null)
            {
                m_OnEndExecutionDelegate();
            }
        }

        /// <summary>
        /// Reassigning a field replaces whatever delegate it held; the class keeps no list of
        /// earlier handlers.
        /// </summary>
        public void OnAddObject()
        {
            if (m_OnAddObjectDelegate != null)
            {
                m_OnAddObjectDelegate();
            }
        }

        public void OnOpenPartProgram()
        {
            if (m_OnOpenPartProgramDelegate != null)
            {
                m_OnOpenPartProgramDelegate();
            }
        }

        public void OnClosePartProgram()
        {
            if (m_OnClosePartProgramDelegate != null)
            {
                m_OnClosePartProgramDelegate();
            }
        }

        public void OnSavePartProgram()
        {
            if (m_OnSavePartProgramDelegate != null)
            {
                m_OnSavePartProgramDelegate();
            }
        }

        public void OnUpdateStatusMessage()
        {
            if (m_OnUpdateStatusMessageDelegate != null)
            {
                m_OnUpdateStatusMessageDelegate();
            }
        }

        public void OnOpenRemotePanelDialog()
        {
            if (m_OnOpenRemotePanelDialogDelegate != null)
            {
                m_OnOpenRemotePanelDialogDelegate();
            }
        }

        public void OnConnectSlave()
        {
            if (m_OnConnectSlaveDelegate != null)
            {
                m_OnConnectSlaveDelegate();
            }
        }

        public void OnDisconnectSlave()
        {
            if (m_OnDisconnectSlaveDelegate != null)
            {
                m_OnDisconnectSlaveDelegate();
            }
        }

        public void OnObjectAboutToExecute2()
        {
            if (m_OnObjectAboutToExecute2Delegate != null)
            {
                m_OnObjectAboutToExecute2Delegate();
            }
        }

        public void OnObjectExecuted2()
        {
            if (m_OnObjectExecuted2Delegate != null)
            {
                m_OnObjectExecuted2Delegate();
            }
        }

        public void OnOpenRemotePanelDialog2()
        {
            if (m_OnOpenRemotePanelDialog2Delegate != null)
            {
                m_OnOpenRemotePanelDialog2Delegate();
            }
        }

        public void OnCloseRemotePanelDialog()
        {
            if (m_OnCloseRemotePanelDialogDelegate != null)
            {
                m_OnCloseRemotePanelDialogDelegate();
            }
        }

        /// <summary>
        /// The method returns void, so no result from the handler reaches the host; only a normal
        /// return or an exception is observable.
        /// </summary>
        public void OnPCDMessageBoxOpen()
        {
            if (m_OnPCDMessageBoxOpenDelegate != null)
            {
                m_OnPCDMessageBoxOpenDelegate();
            }
        }

        public void OnPCDMessageBoxClose()
        {
            if (m_OnPCDMessageBoxCloseDelegate != null)
            {
                m_OnPCDMessageBoxCloseDelegate();
            }
        }

        public void OnOpenExecutionDialog()
        {
            if (m_OnOpenExecutionDialogDelegate != null)
            {
                m_OnOpenExecutionDialogDelegate();
            }
        }

        /// <summary>
        /// Each method's only effect is its delegate call; the sink keeps no count or other state
        /// beyond the cookie and the delegate fields.
        /// </summary>
        public void OnCloseExecutionDialog()
        {
            if (m_OnCloseExecutionDialogDelegate != null)
            {
                m_OnCloseExecutionDialogDelegate();
            }
        }

        public void OnCommentInputDialogOpen()
        {
            if (m_OnCommentInputDialogOpenDelegate != null)
            {
                m_OnCommentInputDialogOpenDelegate();
            }
        }

        public void OnCommentInputDialogClose()
        {
            if (m_OnCommentInputDialogCloseDelegate != null)
            {
                m_OnCommentInputDialogCloseDelegate();
            }
        }

        public void OnExecutionDialogButton()
        {
            if (m_OnExecutionDialogButtonDelegate != null)
            {
                m_OnExecutionDialogButtonDelegate();
            }
        }

        /// <summary>
        /// Reads m_OnClosePartProgram2Delegate, never m_OnClosePartProgramDelegate; the two are
        /// distinct events with their own DispIds.
        /// </summary>
        public void OnClosePartProgram2()
        {
            if (m_OnClosePartProgram2Delegate != null)
            {
                m_OnClosePartProgram2Delegate();
            }
        }

        public void OnQuickFeatureSelection()
        {
            if (m_OnQuickFeatureSelectionDelegate != null)
            {
                m_OnQuickFeatureSelectionDelegate();
            }
        }

        public void OnDialogOpen()
        {
            if (m_OnDialogOpenDelegate != null)
            {
                m_OnDialogOpenDelegate();
            }
        }

        public void OnDialogClose()
        {
            if (m_OnDialogCloseDelegate != null)
            {
                m_OnDialogCloseDelegate();
            }
        }

        public void OnPropertySheetOpen()
        {
            if (m_OnPropertySheetOpenDelegate != null)
            {
                m_OnPropertySheetOpenDelegate();
            }
        }

        public void OnPropertySheetClose()
        {
            if (m_OnPropertySheetCloseDelegate != null)
            {
                m_OnPropertySheetCloseDelegate();
            }
        }

        public void OnMachineConnecting()
        {
            if (m_OnMachineConnectingDelegate != null)
            {
                m_OnMachineConnectingDelegate();
            }
        }

        public void OnMachineConnected()
        {
            if (m_OnMachineConnectedDelegate != null)
            {
                m_OnMachineConnectedDelegate();
            }
        }

        public void OnMachineConnectionTimeOut()
        {
            if (m_OnMachineConnectionTimeOutDelegate != null)
            {
                m_OnMachineConnectionTimeOutDelegate();
            }
        }

        public void OnMachineDisconnecting()
        {
            if (m_OnMachineDisconnectingDelegate != null)
            {
                m_OnMachineDisconnectingDelegate();
            }
        }

        public void OnMachineHomingStarted()
        {
            if (m_OnMachineHomingStartedDelegate != null)
            {
                m_OnMachineHomingStartedDelegate();
            }
        }

        public void OnReportPrintStart()
        {
            if (m_OnReportPrintStartDelegate != null)
            {
                m_OnReportPrintStartDelegate();
            }
        }

        /// <summary>
        /// Fields are read at call time, not captured when the sink is created, so a delegate set
        /// after Advise still takes effect on the next call.
        /// </summary>
        public void OnReportPrintEnd()
        {
            if (m_OnReportPrintEndDelegate != null)
            {
                m_OnReportPrintEndDelegate();
            }
        }

        public void OnJogProbePoint()
        {
            if (m_OnJogProbePointDelegate != null)
            {
                m_OnJogProbePointDelegate();
            }
        }

        public void OnWristRotated()
        {
            if (m_OnWristRotatedDelegate != null)
            {
                m_OnWristRotatedDelegate();
            }
        }

        /// <summary>
        /// OnRotaryTableRotated2 at DispId 40 has its own field, so a handler set only here is not
        /// run for this DispId 39 callback.
        /// </summary>
        public void OnRotaryTableRotated()
        {
            if (m_OnRotaryTableRotatedDelegate != null)
            {
                m_OnRotaryTableRotatedDelegate();
            }
        }

        public void OnRotaryTableRotated2()
        {
            if (m_OnRotaryTableRotated2Delegate != null)
            {
                m_OnRotaryTableRotated2Delegate();
            }
        }

        public void OnLoadProbe()
        {
            if (m_OnLoadProbeDelegate != null)
            {
                m_OnLoadProbeDelegate();
            }
        }

        public void OnLowLevelMatrixChanged()
        {
            if (m_OnLowLevelMatrixChangedDelegate != null)
            {
                m_OnLowLevelMatrixChangedDelegate();
            }
        }

        /// <summary>
        /// Same shape as every other method here. A change to how one method invokes its delegate
        /// has to be repeated across all forty-four to keep their behaviour alike.
        /// </summary>
        public void OnClosingApplication()
        {
            if (m_OnClosingApplicationDelegate != null)
            {
                m_OnClosingApplicationDelegate();
            }
        }

        /// <summary>
        /// This is the last callback. The interface requires all forty-four methods, so the class
        /// cannot leave any event out, even if no handler ever uses it.
        /// </summary>
        public void OnCreatePartProgram()
        {
            if (m_OnCreatePartProgramDelegate != null)
            {
                m_OnCreatePartProgramDelegate();
            }
        }

        #endregion Methods
    }
}
