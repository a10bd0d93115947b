/*
 * Supplies the fixed tables and helpers that method execution relies on: exit-action kinds, member
 * ids, error and built-in return codes, default texts for the error codes, and the attribute ids
 * the method dialog reads and writes. ObserverCallbackReceiver turns observer callbacks, which may
 * arrive on another thread, into records that a waiting thread can take one at a time.
 * CDDMethodThread runs one method delegate on a new thread as soon as it is constructed. When GUI
 * access is allowed, it locks the GUI if asked, switches both execution modes to method execution,
 * restores them afterwards and then unlocks. The outcome is reported to an optional callback as
 * SUCCEEDED or FAILED.
 */
using System;
using System.Collections;
using Types;
using System.Threading;
using DeviceDriver.AttributeComputation;
using DeviceDriver.Types;

using DeviceDriver.AttributeIdTable;
namespace DeviceDriver.DDMethods
{
	public partial class CDDMethod
	{
		/// <summary>
		/// Defines actions, which should be performed after exiting a method
		/// The dependent action is part of the method's editable source code file and documentation export
		/// </summary>
		/// <remarks>
		/// The used Enum names originate by decellcoder's naming convension, therefore you may should not assume, that 
		/// SendOnExit actually sends anything.
		/// On the other hand if MethodExitAction is not defined, keep in mind that decellcoder's default for SendOnExit is SaveOnExit
		/// </remarks>
		internal enum eMethodExitActionKind
		{
			/// <summary>
			/// DiscardOnExit has the value 0, so a zero-initialised field of this type reads as
			/// DiscardOnExit, which is also what Default names.
			/// </summary>
			DiscardOnExit	= 0, //Action is: StoreOnExit(false)
			SendOnExit  	= 1, //Action is:  , does not exist as a designated Action in the Standard
			SaveOnExit  	= 2, //Action is: StoreOnExit(true)

			/// <summary>
			/// Default is an alias with the same value as DiscardOnExit, so a switch or comparison
			/// cannot tell the two apart.
			/// </summary>
			Default			= DiscardOnExit
		}


		/// <summary>
		/// The underlying type is uint because ACTUAL and TARGET are at or above 0x80000000, which
		/// does not fit in an int.
		/// </summary>
		private enum eUsedMemberIds : uint 
		{
			ACTUAL     = 0x80000000,
			TARGET     = 0x80000001,
			/// <summary>
			/// 2147483647 is 0x7FFFFFFF, exactly one below ACTUAL.
			/// </summary>
			__ddc__OffsetMemberID = 2147483647
		}

		/// <summary>
		/// The codes run without gaps from 0 to 60, so each value can also serve as an index into
		/// _ResponseCodeDefaultTexts.
		/// </summary>
		private enum eFFErrorCodes
		{
			E_OK = 0,
			E_INVALID_DESCRIPTOR = 1,
			E_NOT_FOUND = 2,
			E_MULTIPLE = 3,
			E_TIMEOUT = 4,
			E_BAD_ARGUMENT = 5,
			E_RESOURCES = 6,
			E_BUF_TOO_SMALL = 7,
			E_CONFIG_ERROR = 8,
			E_SYMBOL_FILE_NOT_FOUND = 9,
			E_CONCURRENCY_FULL = 10,
			E_COMM_ERROR = 11,
			E_OBSOLETE_DESC = 12,
			E_SERVER_NOT_RESPONDING = 13,
			E_OBSOLETE_DEVICE = 14,
			E_VCR_FULL = 15,
			E_LINKAGE_FULL = 16,
			E_TREND_FULL = 17,
			E_DEVICE_NOT_CLEARED = 18,
			E_PUB_VCR_NOT_CONFIGURED = 19,
			E_LAS_SCHED_FULL = 20,
			E_FB_SCHED_FULL = 21,
			E_DEVICE_IS_NOT_MASTER = 22,
			E_SCHED_NOT_IN_DEVICE = 23,
			E_DD_LOOKUP_FAILED = 24,
			E_DD_LOAD_FAILED = 25,
			E_DD_TYPE_UNSUPPORTED = 26,
			E_ORDINAL_NUM_OUT_OF_RANGE = 27,
			E_SM_NOT_OPERATIONAL = 28,
			E_SM_NOT_INITIALIZED = 29,
			E_OBJECT_UNDEFINED = 30,
			E_DEVICE_OUT_OF_MEMORY = 31,
			E_OBJECT_STATE_CONFLICT = 32,
			E_ILLEGAL_PARAMETER = 33,
			E_OBJECT_ACCESS_DENIED = 34,
			E_OBJECT_ACCESS_UNSUPPORTED = 35,
			E_ACC_ELEM_UNSUPPORTED = 36,
			E_PARAMETER_CHECK = 37,
			E_EXCEED_LIMIT = 38,
			E_WRONG_MODE_FOR_REQUEST = 39,
			E_WRITE_IS_PROHIBITED = 40,
			E_DATA_NEVER_WRITABLE = 41,
			E_BLOCK_INSTANTIATE_FAILURE = 42,
			E_BLOCK_DELETE_FAILURE = 43,
			E_ALARM_ACKNOWLEDGED = 44,
			E_SERVER_CONNECTION_LOST = 45,
			E_OTHER = 46,
			E_BAD_DEVICE_DATA = 47,
			E_TOO_MANY_ENTRIES_SPECIFIED = 48,
			E_PARTIAL_CONFIG = 49,
			E_DEVICE_CHANGED = 50,
			E_OBSOLETE_BLOCK = 51,
			E_APPLICATION_UNREACHABLE = 52,
			E_VFD_CHANGED = 53,
			E_NETWORK_DISTURBED = 54,
			E_METHOD_ALREADY_EXECUTING = 55,
			E_RUNTIME_ERROR = 56,
			E_BUF_TOO_LARGE = 57,
			E_ASSEMBLY_OBJECT_FULL = 58,
			E_INVALID_INTERFACE = 59,
			E_ACTION_OBJECTS_UNSUPPORTED = 60,
		}

		private partial class CDDMethodContext
		{
			/// <summary>
			/// The entries are in the same order as eFFErrorCodes, so index n holds the name of
			/// code n, 61 entries in all. A code added to the enum needs its text at the same
			/// position here, or looking up text by value will return the wrong name.
			/// </summary>
			private static readonly string [] _ResponseCodeDefaultTexts = 
			{	"E_OK", 
				"E_INVALID_DESCRIPTOR",
				"E_NOT_FOUND",
				"E_MULTIPLE",
				"E_TIMEOUT",
				"E_BAD_ARGUMENT",
				"E_RESOURCES",
				"E_BUF_TOO_SMALL",
				"E_CONFIG_ERROR",
				"E_SYMBOL_FILE_NOT_FOUND",
				"E_CONCURRENCY_FULL",
				"E_COMM_ERROR",
				"E_OBSOLETE_DESC",
				"E_SERVER_NOT_RESPONDING",
				"E_OBSOLETE_DEVICE",
				"E_VCR_FULL",
				"E_LINKAGE_FULL",
				"E_TREND_FULL",
				"E_DEVICE_NOT_CLEARED",
				"E_PUB_VCR_NOT_CONFIGURED",
				"E_LAS_SCHED_FULL",
				"E_FB_SCHED_FULL",
				"E_DEVICE_IS_NOT_MASTER",
				"E_SCHED_NOT_IN_DEVICE",
				"E_DD_LOOKUP_FAILED",
				"E_DD_LOAD_FAILED",
				"E_DD_TYPE_UNSUPPORTED",
				"E_ORDINAL_NUM_OUT_OF_RANGE",
				"E_SM_NOT_OPERATIONAL",
				"E_SM_NOT_INITIALIZED",
				"E_OBJECT_UNDEFINED",
				"E_DEVICE_OUT_OF_MEMORY",
				"E_OBJECT_STATE_CONFLICT",
				"E_ILLEGAL_PARAMETER",
				"E_OBJECT_ACCESS_DENIED",
				"E_OBJECT_ACCESS_UNSUPPORTED",
				"E_ACC_ELEM_UNSUPPORTED",
				"E_PARAMETER_CHECK",
				"E_EXCEED_LIMIT",
				"E_WRONG_MODE_FOR_REQUEST",
				"E_WRITE_IS_PROHIBITED",
				"E_DATA_NEVER_WRITABLE",
				"E_BLOCK_INSTANTIATE_FAILURE",
				"E_BLOCK_DELETE_FAILURE",
				"E_ALARM_ACKNOWLEDGED",
				"E_SERVER_CONNECTION_LOST",
				"E_OTHER",
				"E_BAD_DEVICE_DATA",
				"E_TOO_MANY_ENTRIES_SPECIFIED",
				"E_PARTIAL_CONFIG",
				"E_DEVICE_CHANGED",
				"E_OBSOLETE_BLOCK",
				"E_APPLICATION_UNREACHABLE",
				"E_VFD_CHANGED",
				"E_NETWORK_DISTURBED",
				"E_METHOD_ALREADY_EXECUTING",
				"E_RUNTIME_ERROR",
				"E_BUF_TOO_LARGE",
				"E_ASSEMBLY_OBJECT_FULL",
				"E_INVALID_INTERFACE",
				"E_ACTION_OBJECTS_UNSUPPORTED",
			};

			
			/// <summary>
			/// This field is static, so one value is shared by every context in the process, and it
			/// starts out false.
			/// </summary>
			internal static bool m_Initial4IsAbortMethod = false;
		}

		/// <summary>
		/// Apart from BLTIN_SUCCESS = 0, the codes form a gapless range from 1801 to 1818.
		/// </summary>
		private enum eBIRC
		{	
			BLTIN_SUCCESS = 0	,
			BLTIN_NO_MEMORY					= 1801,
			BLTIN_VAR_NOT_FOUND				= 1802,
			BLTIN_BAD_ID					= 1803,
			BLTIN_NO_DATA_TO_SEND			= 1804,
			BLTIN_WRONG_DATA_TYPE			= 1805,
			BLTIN_NO_RESP_CODES				= 1806,
			BLTIN_BAD_METHOD_ID				= 1807,
			BLTIN_BUFFER_TOO_SMALL			= 1808,
			BLTIN_CANNOT_READ_VARIABLE		= 1809,
			BLTIN_INVALID_PROMPT			= 1810,
			BLTIN_NO_LANGUAGE_STRING		= 1811,
			BLTIN_DDS_ERROR					= 1812,
			BLTIN_FAIL_RESPONSE_CODE		= 1813,
			BLTIN_FAIL_COMM_ERROR			= 1814,
			BLTIN_NOT_IMPLEMENTED			= 1815,
			BLTIN_BAD_ITEM_TYPE				= 1816,
			BLTIN_VALUE_NOT_SET				= 1817,
			BLTIN_BAD_POINTER				= 1818
		}

		/// <summary>
		/// Links a producer and a consumer: the observer calls ObserverCallback, and a consumer
		/// thread blocks in WaitGetReceivedData until a record is available.
		/// </summary>
		private class ObserverCallbackReceiver
		{
			/// <summary>
			/// Each callback adds five entries in a fixed order (value, attrflags, paramflags,
			/// Attr, Status). Readers must dequeue them in the same order, or the casts will fail.
			/// </summary>
			private readonly Queue _receivedCallbacks;
			/// <summary>
			/// The semaphore count equals the number of complete records waiting in the queue. It
			/// starts at 0, so the first wait blocks until a callback arrives.
			/// </summary>
			private readonly Semaphore _ReceivedEvent;

			/// <summary>
			/// The delegate is created once in the constructor and bound to myCallBackMethod; this
			/// is the instance to hand to whoever raises the callbacks.
			/// </summary>
			public readonly tObserverCallBack ObserverCallback;

			public ObserverCallbackReceiver()
			{
				ObserverCallback = myCallBackMethod;
				_ReceivedEvent = new Semaphore(0, int.MaxValue);
				_receivedCallbacks = new Queue();
			}

			/// <summary>
			/// This overload waits with no timeout for one record, then removes all five of its
			/// entries under the queue lock. Each call consumes one semaphore count, which matches
			/// exactly one record.
			/// </summary>
			public void WaitGetReceivedData(out IAttributeValueBase value, out tAttributeFlags attrflags, out tParamFlags paramflags, out int Attr, out eOnOfflineIdx Status)
			{
				_ReceivedEvent.WaitOne();
				lock (_receivedCallbacks.SyncRoot)
				{
					value = (IAttributeValueBase) _receivedCallbacks.Dequeue();
					attrflags = (tAttributeFlags) _receivedCallbacks.Dequeue();
					paramflags = (tParamFlags) _receivedCallbacks.Dequeue();
					Attr = (int) _receivedCallbacks.Dequeue();
					Status = (eOnOfflineIdx) _receivedCallbacks.Dequeue();
				}
			}

			/// <summary>
			/// This overload works like the one above but gives up after timeOutMsec. The false
			/// argument is WaitOne's exitContext flag. It returns true only when a record was read.
			/// </summary>
			public bool WaitGetReceivedData(int timeOutMsec, out IAttributeValueBase value, out tAttributeFlags attrflags, out tParamFlags paramflags, out int Attr, out eOnOfflineIdx Status)
			{
				var ret = _ReceivedEvent.WaitOne(timeOutMsec, false);
				if (ret)
				{
					lock (_receivedCallbacks.SyncRoot)
					{
						value = (IAttributeValueBase) _receivedCallbacks.Dequeue();
						attrflags = (tAttributeFlags) _receivedCallbacks.Dequeue();
						paramflags = (tParamFlags) _receivedCallbacks.Dequeue();
						Attr = (int) _receivedCallbacks.Dequeue();
						Status = (eOnOfflineIdx) _receivedCallbacks.Dequeue();
					}
				}
				else
				{
					// On timeout every out parameter is set to null or zero, so callers must check
					// the return value before using them.
					value = null;
					attrflags = 0;
					paramflags = 0;
					Attr = 0;
					Status = 0;
				}
				return ret;
			}

			/// <summary>
			/// The record is enqueued under the lock and the semaphore is released only after all
			/// five entries are in place. A woken reader therefore never finds half a record.
			/// </summary>
			private void myCallBackMethod(IAttributeValueBase value, tAttributeFlags attrflags, tParamFlags paramflags, int Attr, eOnOfflineIdx Status)
			{
				lock (_receivedCallbacks.SyncRoot)
				{
					_receivedCallbacks.Enqueue(value);
					_receivedCallbacks.Enqueue(attrflags);
					_receivedCallbacks.Enqueue(paramflags);
					_receivedCallbacks.Enqueue(Attr);
					_receivedCallbacks.Enqueue(Status);
				}
				// This is exactly one Release per callback, keeping the semaphore count equal to
				// the number of whole records queued.
				_ReceivedEvent.Release();
			}
		}
	}


	/// <summary>
	/// Each instance runs exactly one method delegate on a thread of its own. Construction is
	/// enough to start it, and there is no separate start call.
	/// </summary>
	public class CDDMethodThread
	{
		/// <summary>
		/// Read from the attribute computation in the constructor; here it is used only to build
		/// the thread name.
		/// </summary>
		private int m_InstanceNo = 0;


		// Beschreibung der Methodenfunktion in der dieser Thread laeuft
		private tStartCompute m_DDMethod;
		private CAttributeComputation m_attrComp;
		private eAttributeIdx m_attr;
		private eOnOfflineIdx m_OnOffl;
		// Hilfsobjekt fuer das Zurueckcallen.
		private tMethodExecCallBack m_callback;

		// Handle des Threads
		private Thread m_hMethodThread;

        /// <summary>
        /// When false, DDMethodThread touches neither the GUI lock nor the execution modes.
        /// </summary>
        private readonly bool m_allowGUIAccess;
        /// <summary>
        /// Only takes effect when m_allowGUIAccess is also true.
        /// </summary>
        private readonly bool m_allowGUILock;

        /// <summary>
        /// Every thread has its own copy, which defaults to false. DDMethodThread sets it at entry,
        /// so code running inside the method can query isGUIAccessAllowedForThread, while other
        /// threads still see false.
        /// </summary>
        [ThreadStatic] private static bool _TS_allowGuiAccessForThread;
        public static bool isGUIAccessAllowedForThread() { return _TS_allowGuiAccessForThread; }

		// Konstruktor, legt einen neuen Thread an, der das Ergebnis
		// mit einem Hilfsobjekt zurueckliefert.
		//This function can lock the GUI - if called from ui thread
		internal CDDMethodThread(tStartCompute DDMethod, CAttributeComputation attrComp, eAttributeIdx attr, eOnOfflineIdx OnOffl, bool allowGUIAccess, bool allowGUILock, tMethodExecCallBack callback)
		{
			// All fields are assigned before StartMethodThread is called, because the new thread
			// reads them as soon as it runs.
			m_DDMethod = DDMethod;
			m_attrComp = attrComp;
			m_attr = attr;
			m_OnOffl = OnOffl;

			m_allowGUIAccess = allowGUIAccess;
            m_allowGUILock = allowGUILock;

			m_callback = callback;
			// attrComp is dereferenced here, so a null argument throws in the constructor before
			// any thread is created.
			m_InstanceNo = m_attrComp.GetInstanceNo();

			StartMethodThread();
		}

		// startet den Thread, der die Methode aufruft
		private void StartMethodThread()
		{
			//Starting new thread	
			m_hMethodThread = new Thread(DDMethodThread); 
			// Instance 3 without GUI access, for example, gives the name
			// "DevDrvr[3].DDMethodExec-noUI".
			m_hMethodThread.Name = "DevDrvr[" + m_InstanceNo + "].DDMethodExec" + (m_allowGUIAccess?"":"-noUI");
			// A new Thread is a foreground thread by default, so it keeps the process alive until
			// the method returns.
			m_hMethodThread.Start();
		}


        //This function can unlock the GUI
		private void DDMethodThread()
		{
            // This is set before anything else so the whole method run sees the correct flag on
            // this thread.
            _TS_allowGuiAccessForThread = m_allowGUIAccess;

			// These placeholders are replaced only when GUI access is allowed; the restore step
			// below uses them only in that same case.
			CDeviceDriver.eExecutionMode olderExecModeAttrComp = CDeviceDriver.eExecutionMode.ConstructedNotStartedMode;
			CDeviceDriver.eExecutionMode olderExecModeDevInterAct= CDeviceDriver.eExecutionMode.ConstructedNotStartedMode;
            if (m_allowGUIAccess)
            {
                // The GUI is locked before the modes change and unlocked only after they are
                // restored, so the lock covers the whole method run.
                if (m_allowGUILock)
                    m_attrComp.SDKModule.PerformLockGUI();
                // SetExecutionMode returns the mode it replaces, and that value is kept so the
                // same mode can be put back afterwards.
                olderExecModeAttrComp = m_attrComp.SetExecutionMode(CDeviceDriver.eExecutionMode.MethodExecutionMode);
                olderExecModeDevInterAct = m_attrComp.DeviceInteraction.SetExecutionMode(CDeviceDriver.eExecutionMode.MethodExecutionMode);
            }

			// An exception from the method is caught and only sets this flag. It never escapes the
			// thread, and the restore and callback steps still run.
			bool failed = false;
			try
			{
				m_DDMethod(m_attrComp, m_attr, m_OnOffl);
			}
			catch(Exception)
			{
				failed = true;
			}

			try
			{
				// Pauses for at least one millisecond before the modes are restored; any exception
				// from the sleep is ignored.
				Thread.Sleep(1);
			}
			catch(Exception)
			{
			}



            // This condition must match the one used before the run, so only modes that were
            // actually switched get restored.
            if (m_allowGUIAccess)
            {
                //-------------------------------------------
                //Re-Set Execution mode
                //------------------------------------------
                //to give back an unchanged state of the environment
                //not really needed but it assures a save operation

                //If IDentMismatch has been triggered the mode is already different

                if ((olderExecModeAttrComp != CDeviceDriver.eExecutionMode.IdentCheckMode) ||
                    (m_attrComp.GetExecutionMode() != CDeviceDriver.eExecutionMode.NormalRunningMode))
                {
                    // The restore is skipped only when the mode before the run was IdentCheckMode
                    // and the mode is now NormalRunningMode. Previous IdentCheckMode with the
                    // current mode still MethodExecutionMode restores; previous NormalRunningMode
                    // always restores.
                    var curModeAttr = m_attrComp.SetExecutionMode(olderExecModeAttrComp);
                    var curModeDevInt = m_attrComp.DeviceInteraction.SetExecutionMode(olderExecModeDevInterAct);

                    // Because SetExecutionMode returns the replaced mode, anything other than
                    // MethodExecutionMode means the mode was changed during the method run. The
                    // assertion reports that without undoing the restore.
                    CDeviceDriver.Assert((curModeAttr == CDeviceDriver.eExecutionMode.MethodExecutionMode),
                                                       "Executionmode of AttibuteComputation changed during DD-Method run:  " +
                                                       olderExecModeAttrComp + " --> " + curModeAttr, null);

                    CDeviceDriver.Assert((curModeDevInt == CDeviceDriver.eExecutionMode.MethodExecutionMode),
                                                       "Executionmode of DeviceInteraction changed during DD-Method run", null);
                }
                //-------------------------------------------
                if (m_allowGUILock)
                    m_attrComp.SDKModule.PerformUnlockGUI();
            }

			// The callback is optional and runs on the method thread, after the modes are restored
			// and the GUI is unlocked.
			if (m_callback != null)
				if (failed == true)
					m_callback(eMethodExecStatus.FAILED);
				else
					m_callback(eMethodExecStatus.SUCCEEDED);
		}
	}

	/// <summary>
	/// Holds the enums and attribute ids that describe the state of the method dialog. The class
	/// has no instance members of its own in this file.
	/// </summary>
	internal abstract class CMethodGUIBase
	{
		/// <summary>
		/// These are stored as byte values through the __DDC__MethodGUI_GUIStatus_Enum attribute
		/// listed below.
		/// </summary>
		internal enum eGUIStatus : byte
		{
			nonExisting         = 0,
			noMethodRunning     = 1,
			MethodRunnginClose  = 2,
			MethodRunningOpen   = 3
		}


		 /// <summary>
		 /// The numeric values are fixed explicitly, so reordering the names does not change the
		 /// values stored through the method-status attribute.
		 /// </summary>
		 internal enum eMethodStatus : byte
		{
			inActive        = 0,
			beginMethodSequence = 1,
			endMethodSequence   = 2,
			running         = 3,
			waitingUserInput    = 4,
			waitingIO           = 5,
			waitingTime        = 6,
			aborting            = 7,
			finished            = 8
		}


		/// <summary>
		/// This is a bit set, so elements combine: Prompt | Edit gives 0x000A, and none (0) means
		/// no element is visible.
		/// </summary>
		[Flags]
		internal enum eVisibleElems : ushort
		{
			none       = 0x0000,
			Choices    = 0x0001,
			Prompt     = 0x0002,
			Icon       = 0x0004,
			Edit       = 0x0008,
			Button1    = 0x0010,
		}


		/// <summary>
		/// Explicit byte values, for the same reason as the other status enums.
		/// </summary>
		internal enum eButtonStatus : byte
		{
			Hidden	        = 0,
			Display         = 1,
			Activated       = 2
		}


		/// <summary>
		/// noIcon is 0, so a zeroed value means no icon is shown.
		/// </summary>
		internal enum eIconStatus : byte
		{
			noIcon          = 0,
			Question        = 1,
			Exclamation     = 2,
			Information     = 3,
			Stop            = 4
		}


		/// <summary>
		/// The struct holds only static readonly ids. Each id is resolved once through
		/// CAttributeIdTable.GetParameterValueAttribute when the type's statics are initialised,
		/// not on every access.
		/// </summary>
		internal struct eMGUIParams 
		{
			/// <summary>
			/// Every path in this group shares the "__DDC_ADDONS.0." prefix followed by the
			/// upper-case parameter name. A renamed parameter changes the id these lookups produce.
			/// </summary>
			internal static readonly eAttributeIdx __DDC__MethodGUI_MethodName__ParamValueAttr = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_METHODNAME");
			internal static readonly eAttributeIdx __DDC__MethodGUI_MethodStatus_Enum__ParamValueAttr = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_METHODSTATUS_ENUM");
			internal static readonly eAttributeIdx __DDC__MethodGUI_GUIStatus_Enum__ParamValueAttr = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_GUISTATUS_ENUM");
			internal static readonly eAttributeIdx __DDC__MethodGUI_GUITimerIntervall = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_GUITIMERINTERVAL");
			internal static readonly eAttributeIdx __DDC__MethodGUI_Method_AccessMode_Enum__ParamValueAttr = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_METHOD_ACCESSMODE_ENUM");
			internal static readonly eAttributeIdx __DDC__MethodGUI_ButtonBarAbort_Enum__ParamValueAttr = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_BUTTONBARABORT_ENUM");
			internal static readonly eAttributeIdx __DDC__METHODGUI_VisibleDialogElements__ParamValueAttr = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_VISIBLEDIALOGELEMENTS");
			internal static readonly eAttributeIdx __DDC__MethodGUI_Choices__ParamValueAttr = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_CHOICES");
			internal static readonly eAttributeIdx __DDC__MethodGUI_ChoicesResult__ParamValueAttr = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_CHOICESRESULT");
			internal static readonly eAttributeIdx __DDC__MethodGUI_PromptMessage__ParamValueAttr = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_PROMPTMESSAGE");
			internal static readonly eAttributeIdx __DDC__MethodGUI_Icon_Enum__ParamValueAttr = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_ICON_ENUM");
			internal static readonly eAttributeIdx __DDC__MethodGUI_EditField_VarName__ParamValueAttr = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_EDITFIELD_VARNAME");
			internal static readonly eAttributeIdx __DDC__MethodGUI_DialogButton1_Enum__ParamValueAttr = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODGUI_DIALOGBUTTON1_ENUM");
			/// <summary>
			/// Each of the following ids belongs to a separate parameter under the same prefix, one
			/// per type named in its path.
			/// </summary>
			internal static readonly eAttributeIdx __DDC__MethodExec_CLocal_Char__ParamValueAttr = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_CHAR");
			internal static readonly eAttributeIdx __DDC__MethodExec_CLocal_SInt2__ParamValueAttr = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_SINT2");
			internal static readonly eAttributeIdx __DDC__MethodExec_CLocal_SInt4__ParamValueAttr = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_SINT4");
			internal static readonly eAttributeIdx __DDC__MethodExec_CLocal_UInt2__ParamValueAttr = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_UINT2");
			internal static readonly eAttributeIdx __DDC__MethodExec_CLocal_UInt4__ParamValueAttr = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_UINT4");
			internal static readonly eAttributeIdx __DDC__MethodExec_CLocal_Float__ParamValueAttr = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_FLOAT");
			internal static readonly eAttributeIdx __DDC__MethodExec_CLocal_Double__ParamValueAttr = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_DOUBLE");
			internal static readonly eAttributeIdx __DDC__MethodExec_CLocal_String__ParamValueAttr = CAttributeIdTable.GetParameterValueAttribute("__DDC_ADDONS.0.__DDC__METHODEXEC_CLOCAL_STRING"); 
		}
	}
}
