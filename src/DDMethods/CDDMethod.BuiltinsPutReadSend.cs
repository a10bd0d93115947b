using System;
using System.Collections;
using System.Text;
using System.Threading;
using DeviceDriver.Types;
using DeviceDriver.AttributeComputation;
using log4net;


namespace DeviceDriver.DDMethods
{
	public partial class CDDMethod
	{
        /// <summary>
        /// One saved value per put_* call, holding the parameter bytes read before the change,
        /// keyed by item and member id.
        /// </summary>
        private class CParamBackup
        {
            internal readonly UInt32 itemId;
            internal readonly UInt32 memberId;
            internal readonly byte[] value;

            internal CParamBackup(UInt32 new_itemId, UInt32 new_memberId, byte[] new_value)
            {
                itemId = new_itemId;
                memberId = new_memberId;
                value = new_value;
            }
        }
		/// <summary>
		/// Holds the variables used by the methods.
		/// The name are choosen like that to reduce the number of changes in the 
		/// methods.
		/// </summary>
		private partial class CDDMethodContext
		{
            internal DeviceDriver.AttributeComputation.IAttributeComputationDirect_ForDDMethods m_AttributeComputation = null;
			/// <summary>
			/// Attribute the method belongs to
			/// </summary>

			internal DeviceDriver.Types.eAttributeIdx m_Attribute = DeviceDriver.Types.eAttributeIdx.None;


			/// <summary>
			/// Name of this method
			/// </summary>
			internal string m_MethodName = null;


			/// <summary>
			/// Current on- offline mode
			/// </summary>
			internal global::Types.eOnOfflineIdx m_OnOffl;


			/// <summary>
			/// Last comm error of method:
			/// a) BLTIN_IGNORE_AND_CONT, BLTIN_RETRY_FOREVER, BLTIN_ABORT_ON_ALL_COMM_ERRORS
			/// b) get_status_code_string_value( ,0 ,..)
			/// </summary>
			internal UInt32 m_LastCommErrorOfBuiltinMethod = 0;
				

			/// <summary>
			/// Abort method if comm error occurred:
			/// method closing, building attribute updated, 
			/// method called as a abort method for this method, and so on
			/// FALSE -> ABORT_ON_EACH_COMM_ERROR,
			/// TRUE  -> IGNORE_COMM_ERRORS
			/// </summary>
			internal bool m_AbortOnAllCommErrors = false;

			/// <summary>
			/// Id of comm error code this abort sequence has to be executed:
			/// 0 -> execute this abort sequence on all comm errors
			/// </summary>
			internal UInt32 m_AbortOnCommErrors = 0;


			/// <summary>
			/// Abort method if method returned comm error code TRUE:
			/// method closing, building attribute updated, 
			/// method called as a abort method for this method, and so on
			/// FALSE -> ABORT_ON_EACH_COMM_ERROR,
			/// TRUE  -> IGNORE_COMM_ERRORS
			/// </summary>
			internal bool m_AbortOnAllResponseCodes = false;


			/// <summary>
			/// Id of response code this abort sequence has to be executed:
			/// 0 -> execute this abort sequence if any response code is TRUE
			/// </summary>
			internal UInt32 m_AbortOnResponseCode = 0;


			/// <summary>
			/// Fail method if method returned comm error code TRUE:
			/// method closing, building attribute updated, 
			/// method called as a abort method for this method, and so on
			/// FALSE -> ABORT_ON_EACH_COMM_ERROR,
			/// TRUE  -> IGNORE_COMM_ERRORS
			/// </summary>
			internal bool m_FailOnAllCommErrors = false;


			/// <summary>
			/// Id of comm error code this fail sequence has to be executed:
			/// 0 -> execute this fail sequence on all comm errors
			/// </summary>
			internal UInt32 m_FailOnCommErrors = 0;


			/// <summary>
			/// Fail method if method returned response code TRUE:
			/// method closing, building attribute updated,
			/// method called as a abort method for this method, and so on
			/// FALSE -> ABORT_ON_EACH_COMM_ERROR,
			/// TRUE  -> IGNORE_COMM_ERRORS
			/// </summary>
			internal bool m_FailOnAllResponseCodes = false;


			/// <summary>
			/// Id of response code this fail sequence has to be executed:
			/// 0 -> execute this fail sequence if any response code is TRUE
			/// </summary>
			internal UInt32 m_FailOnResponseCode = 0;


			/// <summary>
			/// List of abort methods: uint with method_id is inserted
			/// </summary>
			internal ArrayList m_AbortMethods = new ArrayList();

			/// <summary>
			/// List of backuped variables
			/// </summary>
			internal ArrayList m_ParamBackup = new ArrayList();

            /// <summary>
            /// When true, TerminateMethod takes the abort path instead of the exit action.
            /// </summary>
            internal bool m_Aborting = false;

			/// <summary>
			/// Set if CDDMethod object is an abort method
			/// </summary>
            internal readonly bool m_IsAbortMethod = false;

			/// <summary>
			/// Action done when exiting from this method
			/// </summary>
			internal eMethodExitActionKind m_MethodExitActionKind = eMethodExitActionKind.DiscardOnExit;



			/// <summary>
			/// Holds last accessed item's Id (FDT CDDL language element)
			/// </summary>
			internal uint m_currItemId = 0;


			/// <summary>
			/// Holds last accessed item's member Id (FDT CDDL language element)
			/// </summary>
			internal uint m_currMemberId = 0;


			/// <summary>
			/// Holds the last accessed item's Id  (FDT CDDL language element)
			/// </summary>
			internal uint m_LastAccessedItemId = 0;

 
			/// <summary>
			/// Holds the last accessed item's member Id  (FDT CDDL language element)
			/// </summary>
			internal uint m_LastAccessedMemberId = 0;


			/// <summary>
			/// Holds the last resolve_status() result
			/// </summary>
			internal uint m_lastResolveStatus = 0;


			/// <summary>
			/// Indicates if method must be aborted because a gui-interact-method 
			//  was requested whilst Method thread was running
			/// </summary>
			readonly bool m_accessToGUIAllowed;

            /// <summary>
            /// Never null after construction: without GUI access a CMethodGUIDummy is used, so
            /// callers use m_GUI without checks.
            /// </summary>
            internal IMethodGUI m_GUI = null;



            /// <summary>
            /// Signalled by myCallBackMethod4GetStatusString; waited on by Wait4GetStatusString.
            /// </summary>
            private System.Threading.AutoResetEvent _eventGetStatusString = new System.Threading.AutoResetEvent(false);
            
            /// <summary>
            /// Signalled when an abort method launched from TerminateMethod reports completion.
            /// </summary>
            private AutoResetEvent m_SetMethodFinishedEvent = new AutoResetEvent(false);


			/// <summary>
			/// Constructor #1
			/// 
			/// Called whilst module write access alread has been locked.
			/// </summary>

			private CDDMethodContext()
			{
                // Thread access initialization
				m_IsAbortMethod = m_Initial4IsAbortMethod;
				// The pending abort-method flag is taken once and reset, so it marks only this
				// construction and not the next context.
				m_Initial4IsAbortMethod = false;
			}
			

			internal CDDMethodContext(DeviceDriver.AttributeComputation.CProducerConsumer AttributeComputation, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl, string MethodName)
				: this()
			{
                // AttributeComputation (interface to all others: DevInteraction, DevCharacteristics ...)
                // Observer and OnInit Method execution automation
                m_AttributeComputation = AttributeComputation;
				
				// Name of this method (e.g. OnInit, Observer:AttrName, Onerror) dialog window header title logging
				m_MethodName = MethodName;

				// which Attribute is assigned to this method e.g. Observer: DIFF_PRESS_LRV
				m_Attribute = attr;


				// Access Mode of method? e.g. OnLine or OffLine
				m_OnOffl = OnOffl;


				// Thread Access: 
				m_accessToGUIAllowed = CDDMethodThread.isGUIAccessAllowedForThread();

				// Need to create a Method GUI instance?
				if (m_accessToGUIAllowed)
				{
					m_GUI = new CMethodGUI(AttributeComputation, !m_IsAbortMethod);

					m_GUI.MethodName(m_MethodName);
					m_GUI.MethodAccesMode(m_OnOffl);
					m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.running);
				}
				else
					m_GUI = new CMethodGUIDummy();
            }


			internal CDDMethodContext(DeviceDriver.AttributeComputation.CProducerConsumer AttributeComputation, DeviceDriver.Types.eAttributeIdx attr, global::Types.eOnOfflineIdx OnOffl, uint currItemId, uint currMemberId, string MethodName)
				: this(AttributeComputation, attr, OnOffl, MethodName)
			{
				// Calling method id. is required to retain the itm related access rights: read, write ...
                // (calling method id is not known when a building attribute has to perform -> value = 0)
				m_currItemId = currItemId;

				// Calling methods member id.
                // (calling method id is not known when a building attribute has to perform -> value = 0)
				m_currMemberId = currMemberId;
			}

            public void TerminateMethod()
            {
                // notification: hide the abort button: method finished. Abort not possible.
                m_GUI.ButtonBarAbort(CMethodGUIBase.eButtonStatus.Hidden);

                Int32 member_index;
                eParamIdx paramIdx;
                uint method_id;

                // A normal exit applies the chosen exit action; an abort rolls back and runs the
                // registered abort methods instead.
                if (!m_Aborting)
                {
                    // Action on method exit if no abort:
                    // save on exit:		All the modifications in the method are saved in the DD + 
                    //						displayed on the HMI
                    // send on exit:		the modification in the method are sent to the connected device
                    // discard on exit: 	no action

					switch (m_MethodExitActionKind)
					{
						case eMethodExitActionKind.SendOnExit:
                            // send_all_values empties the backup itself.
                            CDDMethod.send_all_values(this);

                            break;

						case eMethodExitActionKind.SaveOnExit:
                            // Save on exit pushes each backed-up parameter to the value update and
                            // then drops the backup, so nothing is rolled back afterwards.
                            foreach (CDDMethod.CParamBackup item in m_ParamBackup)
                            {
                                paramIdx = mapItemXMember2Param(item.itemId, item.memberId, out member_index);
                                this.m_AttributeComputation.DeviceInteraction.AttributeComputationProdCons.ValueUpdate(paramIdx, this.m_OnOffl);
                            }
                            m_ParamBackup.Clear();
							break;

						case eMethodExitActionKind.DiscardOnExit:
                            // Discard on exit restores every value changed by put_* from its
                            // backup.
                            CDDMethod.ResetToBackup(this);
                            break;
					}
                }
                else
                {
                    // Action on abort:
                    // action when aborting (reset to exit action, 
                    // send on exit or save on exit could be available)
                    // Abort methodes closes the dialog thru systemten

                    m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.aborting);

                    // An abort always rolls back to the backup first, whatever exit action was
                    // chosen, before any abort method runs.
                    CDDMethod.ResetToBackup(this);

                    // Launch abort methodes

                    // according to the abort policiy the opening of the Method window is enable or disabled
                    // Enable an abort method to be executed only with the flow of the method is executed by method thread
                    // since the abort method would allow acces to the gui, this checek prevents the access
                    if (!m_IsAbortMethod)
                    {
                        // Exceptions from launching or waiting for abort methods are swallowed so
                        // the window is still closed below.
                        try
                        {

                            global::Types.tMethodExecCallBack myMethodExecCallBack = new global::Types.tMethodExecCallBack(this.myCallBackMethodForAbortMethod);

                            for (int abort_idx = 0; abort_idx < m_AbortMethods.Count; abort_idx++)
                            {
                                // Entries must be boxed uint values; anything else throws on this
                                // cast and ends the loop through the catch.
                                method_id = (uint)m_AbortMethods[abort_idx];
                                Types.eAttributeIdx attrIdx = DeviceDriver.AttributeIdTable.CAttributeIdTable.GetTLOAttributeId((short)method_id, (int)Types.eAttributeBaseIdx.MethodDefinition);

                                // following change allows to copie parameters linked with gui parameter
                                // og another instance of the method
                                m_Initial4IsAbortMethod = true;
                                ((DeviceDriver.AttributeComputation.CProducerConsumer)this.m_AttributeComputation).TriggerMethodExecute(attrIdx, this.m_OnOffl, this.m_accessToGUIAllowed, true, myMethodExecCallBack);
                                // Blocks without timeout until myCallBackMethodForAbortMethod
                                // signals, so abort methods run strictly one after another in list
                                // order.
                                m_SetMethodFinishedEvent.WaitOne();
                            }
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        // in case of abort sequence the abort sequence delegate mechanism should return
                        // back the abort sequence fails
                        throw new System.SystemException("ABORT_ABORTSEQUENCE");
                    }
                }

                // Not reached when an abort method is itself aborted, because the throw above
                // leaves before this point.
                m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.finished);

                // Method window is only opened when methods was executed by method thread
                if (m_accessToGUIAllowed)
                {
                    m_GUI.MethodName("");
                    m_GUI.EditVar("");
                    m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
                    m_GUI.ButtonBarAbort(CMethodGUIBase.eButtonStatus.Display);
                    m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);

                    m_GUI.Terminate();
                }
            }

            internal void myCallBackMethodForAbortMethod(global::Types.eMethodExecStatus status)
            {
                // AutoResetEvent lets exactly one waiter through and then resets, so each
                // completion releases one wait.
                m_SetMethodFinishedEvent.Set();
            }

			internal void Wait4GetStatusString()
			{
				// No timeout: blocks until a callback arrives with a valid attribute type.
				_eventGetStatusString.WaitOne();
			}

			internal void myCallBackMethod4GetStatusString(global::Types.IAttributeValueBase value, global::Types.tAttributeFlags attrflags, global::Types.tParamFlags paramflags, int Attr, global::Types.eOnOfflineIdx Status)
			{
				// Callbacks with an invalid attribute type are ignored, so the waiting caller
				// keeps waiting.
				if ((attrflags & global::Types.tAttributeFlags.AttrTypeInvalid) == 0)
				{
					_eventGetStatusString.Set();
				}
			}


            internal string GetResponseCodeText(UInt32 ResponseCode)
            {
                string text;
                // The code is read as signed and made positive, e.g. 0xFFFFFFFF becomes -1 and
                // then index 1; 0x80000000 becomes int.MinValue, for which Math.Abs throws
                // OverflowException.
                int ResponseCode_i = (int)ResponseCode;
                ResponseCode_i = Math.Abs(ResponseCode_i);
                if (ResponseCode_i < _ResponseCodeDefaultTexts.Length)
                    text = _ResponseCodeDefaultTexts[ResponseCode_i];
                else
                    text = "Response Code: " + ResponseCode;
                return text;
            }
        } // endclass CDDMethodContext

        //	specific BUILTINS ENTRY POINTS     portions of DDmethod.cs


        private static int get_status_string(CDDMethodContext context, UInt32 id, UInt32 member_id, UInt32 status, sbyte[] _string, int maxlen)
        {
            eBIRC rc = eBIRC.BLTIN_SUCCESS;
            int member_index;
            eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out member_index);

            short tlo_id = context.m_AttributeComputation.DeviceInteraction.DevParameterGetTLOId(paramIdx);
            Types.eAttributeIdx value_attrIdx = DeviceDriver.AttributeIdTable.CAttributeIdTable.GetTLOAttributeId(tlo_id, (int)Types.eAttributeBaseIdx.EnumerationList);

            // 1. get number of supported STATUS_STRING values
            global::Types.tAttributeFlags attrFlags;
            global::Types.tParamFlags paramFlags;

            // A value that is not yet valid is observed until the callback reports a valid type,
            // then read again below.
            global::Types.IAttributeValueBase val0 = context.m_AttributeComputation.TriggerObserve(value_attrIdx, context.m_OnOffl, out attrFlags, out paramFlags);
            if ((attrFlags & global::Types.tAttributeFlags.AttrValueValid) == 0)
            {
                global::Types.tObserverCallBack ObserverCallBackContextGetStatusString = new global::Types.tObserverCallBack(context.myCallBackMethod4GetStatusString);

                ((DeviceDriver.AttributeComputation.CProducerConsumer)context.m_AttributeComputation).StartObserve(value_attrIdx, context.m_OnOffl, ObserverCallBackContextGetStatusString);
                context.Wait4GetStatusString();
                ((DeviceDriver.AttributeComputation.CProducerConsumer)context.m_AttributeComputation).StopObserve(value_attrIdx, context.m_OnOffl, ObserverCallBackContextGetStatusString);
            }

            global::Types.IAttributeValueBase __val0 = context.m_AttributeComputation.AttributeGetValue(value_attrIdx, context.m_OnOffl);

            if (__val0 is Types.CAttrValueEnumList)
            {
                Types.CAttrValueEnumList val = (Types.CAttrValueEnumList)__val0;

                // -1 means the status is not in the list; the result is then an empty string with
                // BLTIN_SUCCESS.
                int itemNo = val.GetItem_ItemNo(status);
                string str = string.Empty;

                if (itemNo != -1)
                {
                    // attribute id from attribute cat=2 of the STATUS_DVs
                    Types.eAttributeIdx attrIdx = (Types.eAttributeIdx)val.GetItem_Label((UInt16)itemNo);

                    // get attribute value cat=1 of STATUS_DVs by the attribute cat=2 id
                    global::Types.IAttributeValueBase __attrVal_StatusDV = context.m_AttributeComputation.AttributeGetValue(attrIdx, context.m_OnOffl);
                    str = (__attrVal_StatusDV as Types.CAttrValueStringId).GetValue();
                }
                // The whole buffer is zeroed first, so any unwritten tail stays terminated.
                for (int i = 0; i < _string.Length; ++i) _string[i] = 0;

                // The bound is i < maxlen - 1, so up to maxlen - 1 characters are copied, e.g. maxlen
                // 10 fills indices 0 to 8 and leaves room for the terminator.
                for (int i = 0; (i < str.Length) && (i < maxlen - 1); ++i)
                {
                    char c = str[i];
                    byte[] ch = new byte[5];

                    try
                    {
                        // Each character is encoded alone with code page 1252; if that throws,
                        // UTF-7 is used instead.
                        Encoding.GetEncoding(1252).GetBytes(str, i, 1, ch, 0);
                    }
                    catch
                    {
                        Encoding.UTF7.GetBytes(str, i, 1, ch, 0);
                    }

                    // Only the first encoded byte of each character is kept.
                    sbyte b = (sbyte)ch[0];
                    _string[i] = b;
                }
            }
            else
            {
                // A value that is not an enum list gives BLTIN_BAD_ITEM_TYPE and an empty string.
                rc = eBIRC.BLTIN_BAD_ITEM_TYPE;
                _string[0] = 0;
            }
            return (int)rc;
        }

        private static int get_stddict_string(CDDMethodContext context, UInt32 id, sbyte[] _string, int maxlen)
        {
            _string[0] = 0;
            CDeviceDriver.Fail("get_stddict_string() not implemented", log);
            return 1815;		// rc
        }

        private static int get_string(CDDMethodContext context, sbyte[] _string, ref int len)
        {
            return get_string_value(context, context.m_currItemId, context.m_currMemberId, _string, ref len);
        }

        private static int get_string_value(CDDMethodContext context, UInt32 id, UInt32 member_id, sbyte[] _string, ref int len)
        {
            eBIRC rc = eBIRC.BLTIN_SUCCESS;
            int member_index;
            eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out member_index);
            Types.IParamValue val = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
            if (val is Types.CParamValueString)
            {
                rc = eBIRC.BLTIN_SUCCESS;

                byte[] value_bytes = (val as Types.CParamValueString).GetValueBytes();
                int i = 0;
                // Copies at most len bytes and adds no terminator; len returns the count, e.g. an
                // 8-byte value with len 5 copies 5 bytes and leaves len 5.
                for (; (i < value_bytes.Length) && (i < len); ++i) _string[i] = (sbyte)value_bytes[i];
                len = i;
            }
            else
            {
                // A non-string parameter gives BLTIN_BAD_ITEM_TYPE with len set to 0.
                rc = eBIRC.BLTIN_BAD_ITEM_TYPE;
                _string[0] = 0;
                len = 0;
            }
            return (int)rc;
        }

        private int is_NaN(double dvalue)
        {
            return Double.IsNaN(dvalue) ? 1 : 0;
        }

        private int is_NaN(float value)
        {
            return System.Single.IsNaN(value) ? 1 : 0;
        }

		/// <summary>
		/// The message is shown first; the exception then ends the running routine.
		/// </summary>
		private static void method_abort(CDDMethodContext context, string prompt)
		{
			context.m_AttributeComputation.SDKModule.ErrorMessage(prompt);
			throw new System.Exception ("METHOD_ABORT");
		}

		private static int put_date(CDDMethodContext context, sbyte[] data, int size)
		{
			return put_date_value(context, context.m_currItemId, context.m_currMemberId, data, size);
		}

		private static int put_date_value(CDDMethodContext context, UInt32 id, UInt32 member_id, sbyte[] data, int size)
		{
            eBIRC rc = eBIRC.BLTIN_VALUE_NOT_SET;
            int member_index;
            eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out member_index);
            Types.IParamValue val = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);

            // backup
            AppendToBackup(context, id, member_id, val.GetValueBytes());

            if (val is Types.CParamValueDate || val is Types.CParamValueDateTime || val is Types.CParamValueDuration ||
                val is Types.CParamValueTime || val is Types.CParamValueTimeValue)
            {
                // Exactly size bytes are taken from data; data must hold at least that many.
                byte[] valueBytes = new byte[size];
                for (int i = 0; i < size; ++i) valueBytes[i] = (byte)data[i];
                int length = 0;
                val.SetValueBytes(valueBytes, ref length);
                // SetValueBytes reports how many bytes it used; any count other than size is
                // reported as BLTIN_BUFFER_TOO_SMALL.
                if (length == size)
                    rc = eBIRC.BLTIN_SUCCESS;
                else
                    rc = eBIRC.BLTIN_BUFFER_TOO_SMALL;
            }
            else
                rc = eBIRC.BLTIN_WRONG_DATA_TYPE;
		
			return (int)rc;
		}

		private static int put_double(CDDMethodContext context, double value)
		{
			return put_double_value(context, context.m_currItemId, context.m_currMemberId, value);
		}

		private static int put_double_value(CDDMethodContext context, UInt32 id, UInt32 member_id, double value)
		{
			// body originaly was generated (see block dd mode 'put_double')
			// we have to touch body here to be like the commobSymbol definition for putting data into DD:
			// different data types are allowed! assert is wrong:
			// body originaly was generated (see block dd mode 'put_float')

            eBIRC rc = eBIRC.BLTIN_VALUE_NOT_SET;
            int member_index;
            eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out member_index);
            Types.IParamValue val = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);

            // backup
            AppendToBackup(context, id, member_id, val.GetValueBytes());

            // Other value types leave BLTIN_VALUE_NOT_SET; a double too large for a float becomes
            // infinity rather than failing.
            if (val is Types.CAttrValueReal4)
            {
                rc = eBIRC.BLTIN_SUCCESS;
                (val as Types.CAttrValueReal4).value = System.Convert.ToSingle(value);
            }
            else if (val is Types.CAttrValueReal8)
            {
                rc = eBIRC.BLTIN_SUCCESS;
                (val as Types.CAttrValueReal8).value = value;
            }

			return (int)rc;
		}

		private static int put_float(CDDMethodContext context, double value)
		{
			return put_float_value(context, context.m_currItemId, context.m_currMemberId, value);
		}

		private static int put_float_value(CDDMethodContext context, UInt32 id, UInt32 member_id, double value)
		{
            eBIRC rc = eBIRC.BLTIN_VALUE_NOT_SET;
            int member_index;
            eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out member_index);
            Types.IParamValue val = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);

            // backup
            AppendToBackup(context, id, member_id, val.GetValueBytes());

            if (val is Types.CAttrValueReal4)
            {
                rc = eBIRC.BLTIN_SUCCESS;
                (val as Types.CAttrValueReal4).value = System.Convert.ToSingle(value);
            }
            else if (val is Types.CAttrValueReal8)
            {
                rc = eBIRC.BLTIN_SUCCESS;
                (val as Types.CAttrValueReal8).value = value;
            }

			return (int)rc;
		}

		private static int put_signed(CDDMethodContext context, int value)
		{
			return put_signed_value(context, context.m_currItemId, context.m_currMemberId, value);
		}

		private static int put_signed_value(CDDMethodContext context, UInt32 id, UInt32 member_id, int value)
		{
            eBIRC rc = eBIRC.BLTIN_VALUE_NOT_SET;
            int member_index;
            eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out member_index);
            Types.IParamValue val = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
           

            // backup
            AppendToBackup(context, id, member_id, val.GetValueBytes());

            // Convert.ToSByte and Convert.ToInt16 throw OverflowException when value is out of
            // range, e.g. 200 for a one-byte parameter.
            if (val is Types.CAttrValueSignedInteger1)
            {
                rc = eBIRC.BLTIN_SUCCESS;
                (val as Types.CAttrValueSignedInteger1).value = System.Convert.ToSByte(value);
            }
            else if (val is Types.CAttrValueSignedInteger2)
            {
                rc = eBIRC.BLTIN_SUCCESS;
                (val as Types.CAttrValueSignedInteger2).value = System.Convert.ToInt16(value);
            }
            else if (val is Types.CAttrValueSignedInteger3)
            {
                rc = eBIRC.BLTIN_SUCCESS;
                (val as Types.CAttrValueSignedInteger3).value = System.Convert.ToInt32(value);
            }
            else if (val is Types.CAttrValueSignedInteger4)
            {
                rc = eBIRC.BLTIN_SUCCESS;
                (val as Types.CAttrValueSignedInteger4).value = System.Convert.ToInt32(value);
            }
            else
                rc = eBIRC.BLTIN_WRONG_DATA_TYPE;

			return (int)rc;
		}

		private static int put_string(CDDMethodContext context, sbyte[] _string, int len)
		{
			return put_string_value(context, context.m_currItemId, context.m_currMemberId, _string, len);
		}

		private static int put_string_value(CDDMethodContext context, UInt32 id, UInt32 member_id, sbyte[] _string, int len)
		{
			return put_string_value(context, id, member_id, __ddc__ToString(_string), len);
		}

		private static int put_string_value(CDDMethodContext context, UInt32 id, UInt32 member_id, string str, int len)
		{

            eBIRC rc = eBIRC.BLTIN_VALUE_NOT_SET;
            int member_index;
            eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out member_index);
            Types.IParamValue val = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);

            // backup
            AppendToBackup(context, id, member_id, val.GetValueBytes());

            if (val is Types.CParamValueString)
            {
                rc = eBIRC.BLTIN_SUCCESS;
                (val as Types.CParamValueString).AssignString(str);
            }
            else
                rc = eBIRC.BLTIN_WRONG_DATA_TYPE;

			return (int)rc;
		}

		private static int put_string(CDDMethodContext context, string str, int len)
		{
			return put_string_value(context, context.m_currItemId, context.m_currMemberId, str, len);
		}

		private static int put_unsigned(CDDMethodContext context, UInt32 value)
		{
			return put_unsigned_value(context, context.m_currItemId, context.m_currMemberId, value);
		}

		private static int put_unsigned_value(CDDMethodContext context, UInt32 id, UInt32 member_id, UInt32 value)
		{
			// body originaly was generated  (see block dd mode 'put_unsigned_value')
			// we have to touch body here to be like the commobSymbol definition for putting data into DD:
			// different data types are allowed! assert is wrong:
			// body originaly was generated  (see block dd mode 'put_unsigned_value')

            eBIRC rc = eBIRC.BLTIN_VALUE_NOT_SET;
            int member_index;
            eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out member_index);
            Types.IParamValue val = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);

            // backup
            AppendToBackup(context, id, member_id, val.GetValueBytes());
		
			// Convert.ToByte and Convert.ToUInt16 throw OverflowException when value is out of
			// range, e.g. 300 for a one-byte parameter; non-integer types leave
			// BLTIN_VALUE_NOT_SET.
			if (val is Types.CAttrValueUnsignedInteger1)
            {
                rc = eBIRC.BLTIN_SUCCESS;
                (val as Types.CAttrValueUnsignedInteger1).value = System.Convert.ToByte(value);
            }
            else if (val is Types.CAttrValueUnsignedInteger2)
            {
                rc = eBIRC.BLTIN_SUCCESS;
                (val as Types.CAttrValueUnsignedInteger2).value = System.Convert.ToUInt16(value);
            }
            else if (val is Types.CAttrValueUnsignedInteger3)
            {
                rc = eBIRC.BLTIN_SUCCESS;
                (val as Types.CAttrValueUnsignedInteger3).value = System.Convert.ToUInt32(value);
            }
            else if (val is Types.CAttrValueUnsignedInteger4)
            {
                rc = eBIRC.BLTIN_SUCCESS;
                (val as Types.CAttrValueUnsignedInteger4).value = System.Convert.ToUInt32(value);
            }

			return (int)rc;
		}

		private static int read_value(CDDMethodContext context, UInt32 id, UInt32 member_id)
		{
            eBIRC rc = eBIRC.BLTIN_SUCCESS;
            // Offline there is nothing to read from the device, so the routine returns
            // BLTIN_SUCCESS without touching the value.
            if (context.m_OnOffl == global::Types.eOnOfflineIdx.DEVICE_ONLINE)
            {
                int member_index;
                eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out member_index);
                Types.eAttributeIdx attrIdx = DeviceDriver.Types.CAttributeIdx.ParamIdx2ValueAttrIdx(paramIdx);

                ObserverCallbackReceiver receiver = new ObserverCallbackReceiver();

                // Recorded before observing so status and error lookups refer to this item while
                // the read is in progress.
                context.m_LastAccessedItemId = id;
                context.m_LastAccessedMemberId = member_id;

                ((DeviceDriver.AttributeComputation.CProducerConsumer)context.m_AttributeComputation).StartObserve(attrIdx, context.m_OnOffl, receiver.ObserverCallback);

                // clear the flag attribute_update_pending 
                context.m_AttributeComputation.DeviceInteraction.Destroy(paramIdx, context.m_OnOffl);

				// Confirmation as response from the remote device within read:
                bool valueInprocessReceived = false;
                bool valueConfirmedWithFinishedFlag = false;
                bool valueConfirmedWithErrorFlag = false;
                bool waitForReadTimeout = false;
                bool AbortMethodStatus = false;

                global::Types.IAttributeValueBase value;
                global::Types.tAttributeFlags attrflags;
                global::Types.tParamFlags paramflags;
                int Attr;
                global::Types.eOnOfflineIdx Status;

                // this wait event concatenation is a quick and dirty implemenation for fetching the gui-abort-control-variable
                // The problem can be resolved much more horse better if we would have a gui-callback
                int WaitRemainTimeout_ms = 0;
                while (true)
                {
                    if (receiver.WaitGetReceivedData(1000, out value, out attrflags, out paramflags, out Attr, out Status))
                    {
                        // after confirm (finish or error) is receivied we need to wait for so min. one inprocess to check
                        // if the confirm coresponds to our read request
                        // only then we can exit this loop
                        // otherwise we would possible check to early against the returned attr flag from 
                        // previous myCallBackMethodReadValuewrite() - call (by cyclic dd attribute)
                        WaitRemainTimeout_ms = 0;
                        bool inprogress = (paramflags & global::Types.tParamFlags.DEVICEVALUE_INPROCESS) != 0;
                        valueInprocessReceived |= inprogress;

                        // in addition we check for the neg. response in sense of the comm error!
                        valueConfirmedWithErrorFlag = (paramflags & global::Types.tParamFlags.DEVICEVALUE_ERROR) != 0;

                        valueConfirmedWithFinishedFlag = !valueConfirmedWithErrorFlag && (paramflags & global::Types.tParamFlags.DEVICEVALUE_READ_FINISHED) != 0;

                        // A confirmation only counts after at least one in-process notification
                        // has been seen and the current one is no longer in process; this avoids
                        // taking flags left over from an earlier cyclic update as the answer to
                        // this read.
                        if (inprogress == false && valueInprocessReceived != false && (valueConfirmedWithFinishedFlag || valueConfirmedWithErrorFlag))
                        {
                            // exit read ready for neg. as well positive response
                            break;
                        }
                    }
                    else
                    {
                        WaitRemainTimeout_ms += 1000;
                        // Ten empty one-second waits in a row end the read with
                        // BLTIN_CANNOT_READ_VARIABLE.
                        waitForReadTimeout = WaitRemainTimeout_ms >= 10000;
                        // The abort request is only checked while no data arrives, at most once
                        // per second.
                        AbortMethodStatus = context.m_AttributeComputation.SDKModule.isOfflineAborted();
                        if (AbortMethodStatus || waitForReadTimeout)
                        {
                            break;
                        }

                    }
                }
                ((DeviceDriver.AttributeComputation.CProducerConsumer)context.m_AttributeComputation).StopObserve(attrIdx, context.m_OnOffl, receiver.ObserverCallback);

                // Order matters: the error flag wins over a timeout or abort, and a timeout or
                // abort wins over the finished flag.
                if (valueConfirmedWithErrorFlag)
                    rc = eBIRC.BLTIN_FAIL_COMM_ERROR;
                else if (waitForReadTimeout || AbortMethodStatus)
                    rc = eBIRC.BLTIN_CANNOT_READ_VARIABLE;
                else if (valueConfirmedWithFinishedFlag)
                    rc = eBIRC.BLTIN_SUCCESS;
            }
                
			return (int)rc;
		}

        private static int send_all_values(CDDMethodContext context)
        {
            eBIRC rc = eBIRC.BLTIN_SUCCESS;

            // send all modified variables to the device
            System.Collections.ArrayList backupList = context.m_ParamBackup.Clone() as ArrayList;
            for (int i = 0; i < backupList.Count; ++i)
            {
                CParamBackup item = (CParamBackup)backupList[i];
                eBIRC rc_single = (eBIRC)send_value(context, item.itemId, item.memberId);

                // Only the first failing return code is kept, but every remaining entry is still
                // sent.
                if (rc == eBIRC.BLTIN_SUCCESS && rc_single != eBIRC.BLTIN_SUCCESS)
                    rc = rc_single;
            }
            // The backup is emptied even for entries whose send failed or that were sent offline,
            // so a later rollback can no longer restore them.
            context.m_ParamBackup.Clear();
            return (int)rc;
        }

		private static void send_on_exit(CDDMethodContext context)
        {
            context.m_MethodExitActionKind = eMethodExitActionKind.SendOnExit;
        }

        private static int send_value(CDDMethodContext context, UInt32 id, UInt32 member_id)
        {
            eBIRC rc = eBIRC.BLTIN_SUCCESS;
            int member_index;
            eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out member_index);

            object send_value;
            // String parameters are sent by their string value; any other value must implement
            // IAttrValueSingleValueBase, or the cast below throws InvalidCastException.
            if (context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl) is global::Types.IParamValueString)
                send_value = ((global::Types.IParamValueString)context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl)).GetValue();
            else
                send_value = ((global::Types.IAttrValueSingleValueBase)context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl)).GetValueAnyType();

            context.m_LastAccessedItemId = id;
            context.m_LastAccessedMemberId = member_id;
            // Send_value
            context.m_AttributeComputation.DeviceInteraction.SetValue(paramIdx, context.m_OnOffl, send_value, null);
            if (context.m_OnOffl == global::Types.eOnOfflineIdx.DEVICE_ONLINE)
            {
                // Polls every 100 ms until the device reports DEVICEVALUE_FINISHED or
                // DEVICEVALUE_ERROR, the method is aborted or 10 s pass; finished is checked first
                // when both are set.
                int waited_ms = 0;
                for (; ; )
                {
					global::Types.tParamFlags paramFlags = context.m_AttributeComputation.DeviceInteraction.DevParameterGetFlags(paramIdx);
					if ((paramFlags & global::Types.tParamFlags.DEVICEVALUE_FINISHED) != 0)
					{
						rc = eBIRC.BLTIN_SUCCESS;
						break;
					}
					else if ((paramFlags & global::Types.tParamFlags.DEVICEVALUE_ERROR) != 0 || waited_ms >= 10000 || context.m_AttributeComputation.SDKModule.isOfflineAborted())
					{
						rc = eBIRC.BLTIN_FAIL_COMM_ERROR;
						break;
					}
					System.Threading.Thread.Sleep(100);
					waited_ms += 100;
                }
                // Only online sends drop their backup entry, after the device has confirmed with
                // either the finished or the error flag or the wait has ended; offline the entry
                // stays and can still be rolled back.
                RemoveFromBackup(context, id, member_id);
            }
            return (int)rc;
        }

		private static int remove_abort_method(CDDMethodContext context, UInt32 method_id)
		{
			eBIRC rc = eBIRC.BLTIN_SUCCESS;
			// Matching uses boxed equality, so the id must have been added as a uint; an int with
			// the same number does not match. Only the first occurrence is removed.
			if (context.m_AbortMethods.Contains(method_id))
				context.m_AbortMethods.Remove(method_id);
			else
				rc = eBIRC.BLTIN_BAD_METHOD_ID;

			return (int)rc;
		}

		private static void remove_all_abort_methods(CDDMethodContext context)
		{
			context.m_AbortMethods.Clear();
		}

		private static UInt32 resolve_array_ref(CDDMethodContext context, UInt32 id, UInt32 member_id)
		{
			CDeviceDriver.Fail("resolve_array_ref() not implemented", log);
            int member_index;
            eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out member_index);
            Types.IParamValue val = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
            Types.CAttrValueMembers val2 = val as Types.CAttrValueMembers;
            Types.eAttributeIdx refAttrIdx = (Types.eAttributeIdx)val2.GetItem_Reference((UInt16)member_index);

			return 1815;
		}

		private static void retry_on_all_comm_errors(CDDMethodContext context)
		{
		}

		private static void save_on_exit(CDDMethodContext context)
        {
            context.m_MethodExitActionKind = eMethodExitActionKind.SaveOnExit;
        }

        /// <summary>
        /// prompt is a string.Format pattern whose {0}, {1} and so on are filled with the current
        /// value strings of the first id_count items; ids and indices must hold at least id_count
        /// entries.
        /// </summary>
        private static int select_from_menu(CDDMethodContext context, string prompt, UInt32[] ids, UInt32[] indices, int id_count, string options, ref int selection)
        {
            object[] prompt_values = new object[0];
            if (id_count > 0)
            {
                prompt_values = new object[id_count];
                for (int i = 0; i < id_count; ++i)
                {
                    int member_index;
                    // A null indices array means member 0 for every item.
                    eParamIdx paramIdx = mapItemXMember2Param(ids[i], (uint)(indices != null ? indices[i] : 0), out member_index);
                    Types.IParamValue val = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
                    prompt_values[i] = ((global::Types.IAttrValueSingleValueBase)val).GetValueString();
                }
            }
            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
            context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
            context.m_GUI.Prompt(string.Format(prompt, prompt_values));
            context.m_GUI.PresentChoices(options);
            context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Choices | CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Button1);

            bool userAborted = true;
            // WaitDialogButton1 returning false means the user aborted, which ends the routine by
            // exception.
            userAborted = !context.m_GUI.WaitDialogButton1();
			if (userAborted)
				throw new System.Exception("METHOD_ABORT");
                
			selection = context.m_GUI.GetSelectedChoice();
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
            // Always 0; the result is only passed back through selection.
            return 0;
        }

        private static int select_from_menu(CDDMethodContext context, string prompt, UInt32[] ids, UInt32[] indices, int id_count, string options, ref byte selection)
        {
            int item_selected = 0;
            int result_code = select_from_menu(context, prompt, ids, indices, id_count, options, ref item_selected);
            // A choice outside 0 to 255 leaves selection unchanged, e.g. choice 300 keeps the
            // caller's old value.
            if (item_selected >= 0 && item_selected <= 255) selection = Convert.ToByte(item_selected);
            return result_code;
        }

        private static int select_from_menu(CDDMethodContext context, string prompt, UInt32[] ids, UInt32[] indices, int id_count, string options, ref UInt16 selection)
        {
            int item_selected = 0;
            int result_code = select_from_menu(context, prompt, ids, indices, id_count, options, ref item_selected);
            // A choice outside 0 to 65535 leaves selection unchanged.
            if (item_selected >= 0 && item_selected <= 65535) selection = Convert.ToUInt16(item_selected);
            return result_code;
        }

        private static UInt32 __DDC__DD_MANUFAC_ID(CDDMethodContext context)
        {
            // These three values match the 452B48, 1013 and 03 parts of the assembly title and
            // must change with it.
            return 0x452B48;
        }


        private static UInt16 __DDC__DD_DEV_TYPE(CDDMethodContext context)
        {
            return 0x1013;
        }


        private static byte __DDC__DD_DEV_REV(CDDMethodContext context)
        {
            return 0x3;
        }


        private static void __DDC__FDTErrorMessage(CDDMethodContext context, string message)
        {
			context.m_AttributeComputation.SDKModule.ErrorMessage(message);
        }

        private static void __DDC__FDTErrorMessage(CDDMethodContext context, sbyte[] message)
        {
            __DDC__FDTErrorMessage(context, __ddc__ToString(message));
        }


        private static void __DDC__FDTErrorMessage2(CDDMethodContext context, sbyte[] message1, sbyte[] message2)
        {
			// Two blank lines separate the two messages in one error dialog.
			string message = __ddc__ToString(message1) + System.Environment.NewLine + System.Environment.NewLine + __ddc__ToString(message2);
            __DDC__FDTErrorMessage(context, message);
        }
        #region Private/internal variables
        static readonly ILog log = LogManager.GetLogger(typeof(CDDMethod));
        #endregion
        
	} // endpartial class CDDMethod

} // end namespace DeviceDriver.DDMethods
