/*
 * Implements the method builtins that show prompts, let the user edit values, set failure policies
 * and read device parameter values. Prompt builtins map each (id, index) pair with
 * mapItemXMember2Param, read its value through DeviceInteraction.DevParameterGetValue in the
 * context's online/offline mode, and pass the value strings to String.Format as the prompt
 * arguments. They then drive context.m_GUI in a fixed order: status waitingUserInput, icon,
 * prompt, button, visible elements, then a block until button 1 resolves. A cancelled dialog
 * surfaces as an Exception with the message METHOD_ABORT. The get_* readers map the item, check
 * the concrete value class and return an eBIRC code cast to int.
 */
namespace DeviceDriver.DDMethods {
    using System;
    using System.Threading;
    using DeviceDriver.Types;

    public partial class CDDMethod {
        /// <summary>
        /// Shows a prompt with an Information icon and one button, then blocks until button 1 reads
        /// as Activated. There is no cancel path here: once the loop exits, the method always
        /// returns 0. The prompt is formatted once, before the wait, so the values shown are those
        /// read on entry.
        /// </summary>
        private static int display_dynamics(CDDMethod.CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count) {
            global::Types.tAttributeFlags attrFlags;
            global::Types.tParamFlags paramFlags;
            global::Types.eOnOfflineIdx side;
            // The empty array covers id_count <= 0, so String.Format still gets a valid argument
            // array. With it, only a prompt without placeholders formats; a "{0}" in the prompt
            // would make String.Format throw FormatException.
            object[] array = new object[0];

            if(id_count > 0) {
                array      = new object[id_count];
                for(int j = 0; j < id_count; j++) {
                    int arrayIndex;
                    // When indices is null, every id is mapped with member 0. Otherwise both ids
                    // and indices must hold at least id_count entries.
                    eParamIdx id = mapItemXMember2Param(ids[j], indices != null ? indices[j] : 0, out arrayIndex);
                    IParamValue param = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(id, context.m_OnOffl);
                    // Slot j fills placeholder {j} of the prompt. For example, with the prompt
                    // "Level {0} of {1}" and values reading "3" and "10", the user sees "Level 3
                    // of 10".
                    array[j] = param.GetValueString();
                }
            }

            // The status goes to waitingUserInput before the dialog is set up. It returns to
            // running only after the elements are hidden at the end.
            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
            context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Information);
            context.m_GUI.Prompt(String.Format(prompt, array));
            context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
            // Only the elements named in this mask are shown; the calls above just set their
            // content.
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Button1);

            // side keeps its default eOnOfflineIdx value for every observation in the loop,
            // independent of context.m_OnOffl.
            side = default(global::Types.eOnOfflineIdx);
            while(true) {
                // Polls the button parameter every 100 ms. The value is read only when the value-valid
                // flag is set in the returned attribute flags. The value must cast to both IAttrValueEnum1
                // and IAttrValueUnsignedInteger1, or an InvalidCastException ends the method.
                object buttonValue = context.m_AttributeComputation.TriggerObserve(CMethodGUIBase.eMGUIParams.__DDC__MethodGUI_DialogButton1_Enum__ParamValueAttr, side, out attrFlags, out paramFlags);
                if((attrFlags & global::Types.tAttributeFlags.AttrValueValid) != 0) {
                    CMethodGUIBase.eButtonStatus status = (CMethodGUIBase.eButtonStatus)((global::Types.IAttrValueUnsignedInteger1)(global::Types.IAttrValueEnum1)buttonValue).GetValue();
                    // Any state other than Activated, or a value without the valid flag, keeps the
                    // loop polling.
                    if(status == CMethodGUIBase.eButtonStatus.Activated)
                        break;
                }
                // The sleep limits polling to about ten reads a second. The loop has no timeout,
                // so the thread waits for as long as the button is not Activated.
                Thread.Sleep(100);
            }
            // Hiding every element before restoring the running status leaves an empty dialog for
            // the next builtin.
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.running);
            return 0;
        }

        /// <summary>
        /// Shows a message by calling delayfor with a delay argument of 0 and the same prompt
        /// arguments, and passes its result back unchanged.
        /// </summary>
        private static int display_message(CDDMethod.CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count) => delayfor(context, 0, prompt, ids, indices, id_count);

        /// <summary>
        /// Looks up the text for code through the context and shows it in an acknowledgement
        /// dialog. Only code affects the text. The result of get_acknowledgement is discarded and 0
        /// is returned, but a cancelled dialog still throws METHOD_ABORT out of that call.
        /// </summary>
        private static int display_response_code(CDDMethod.CDDMethodContext context, uint id, uint member_id, uint code) {
            string responseCodeText = context.GetResponseCodeText(code);
            // One empty array serves as both ids and indices with a count of 0, so no parameter is
            // read for the prompt.
            uint[] uintArray = new uint[0];
            get_acknowledgement(context, responseCodeText, uintArray, uintArray, uintArray.Length);
            return 0;
        }

        /// <summary>
        /// Lets the user edit a device parameter in place. param_id and param_member_id name the
        /// variable bound to the edit field, while ids and indices supply the prompt's placeholder
        /// values. The current value bytes are appended to a backup before editing, and the
        /// parameter carries the top flag bit while the dialog is open. Returns 0 on confirm; a
        /// cancel throws METHOD_ABORT after cleanup.
        /// </summary>
        private static int edit_device_value(CDDMethod.CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, uint param_id, uint param_member_id) {
            object[] array = new object[0];

            int i;
            if(id_count > 0) {
                array      = new object[id_count];
                for(i = 0; i < id_count; i++) {
                    // Each prompt id is passed to read_value before its value string is taken; the
                    // other prompt builders in this file skip that call.
                    read_value(context, ids[i], indices != null ? indices[i] : 0);
                    int arrayIndex;
                    eParamIdx id = mapItemXMember2Param(ids[i], indices != null ? indices[i] : 0, out arrayIndex);
                    IParamValue param = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(id, context.m_OnOffl);
                    array[i] = param.GetValueString();
                }
            }

            int arrayIndex2;
            eParamIdx id2 = mapItemXMember2Param(param_id, param_member_id, out arrayIndex2);
            IParamValue param2 = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(id2, context.m_OnOffl);
            string varname = context.m_AttributeComputation.DeviceInteraction.DevParameterGetName(id2);

            // The backup gets the value as it stood before the dialog, keyed by the raw item and
            // member ids rather than the mapped index.
            AppendToBackup(context, param_id, param_member_id, param2.GetValueBytes());

            // int.MinValue cast to tParamFlags is the single top bit. It is set here and removed
            // in the finally block, so it stays set only for the dialog's lifetime, even if the
            // wait throws.
            context.m_AttributeComputation.DeviceInteraction.DevParameterSetFlags(id2, (global::Types.tParamFlags)int.MinValue);

            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
            // EditVar binds the edit field to the parameter by name. The finally block resets it
            // to an empty name.
            context.m_GUI.EditVar(varname);
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Edit | CMethodGUIBase.eVisibleElems.Button1);
            context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
            context.m_GUI.Prompt(String.Format(prompt, array));
            context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);

            // flag starts true, so if WaitDialogButton1 throws, the finally block treats the
            // dialog as cancelled and skips the flag wait.
            bool flag = true;
            try {
                // WaitDialogButton1 returns true on confirm, so flag ends up true only on cancel.
                flag = !context.m_GUI.WaitDialogButton1();
            }
            finally {
                context.m_GUI.EditVar("");
                context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
                // The top bit is cleared first; the loop below then waits until the parameter's
                // flags read back without it.
                context.m_AttributeComputation.DeviceInteraction.DevParameterDelFlags(id2, (global::Types.tParamFlags)int.MinValue);
                global::Types.tParamFlags flags = (global::Types.tParamFlags)int.MinValue;
                // Runs only after a confirm. flags starts with the top bit set, so the body runs
                // at least once: it sleeps 10 ms and rereads the flags. The loop ends as soon as
                // DevParameterGetFlags returns a value with the top bit clear, and it has no
                // timeout.
                while(!flag && (((int)flags & int.MinValue) != 0)) {
                    if(((int)flags & int.MinValue) != 0)
                        Thread.Sleep(10);
                    flags = context.m_AttributeComputation.DeviceInteraction.DevParameterGetFlags(id2);
                }
            }
            // The abort is thrown only after the finally block has hidden the dialog, cleared the
            // edit binding and removed the flag bit.
            if(flag)
                throw new Exception("METHOD_ABORT");

            return flag ? 1817 : 0;
        }

        /// <summary>
        /// Edits a float method variable: the edit field is seeded with localvar, and after a
        /// confirm the edited value replaces it. The overloads for double, uint, int, ushort,
        /// short, string and byte[] follow the same steps. They differ only in the type handed to
        /// EditValue and GetEditedValue.
        /// </summary>
        private static int edit_local_value(CDDMethod.CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string localvarname, ref float localvar) {
            object[] array = new object[0];
            if(id_count > 0) {
                array = new object[id_count];
                for(int i = 0; i < id_count; i++) {
                    int arrayIndex;
                    eParamIdx id = mapItemXMember2Param(ids[i], indices != null ? indices[i] : 0, out arrayIndex);
                    IParamValue param = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(id, context.m_OnOffl);
                    array[i] = param.GetValueString();
                }
            }

            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
            context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
            context.m_GUI.Prompt(String.Format(prompt, array));
            context.m_GUI.EditValue(localvar);
            context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Edit | CMethodGUIBase.eVisibleElems.Button1);
            bool flag = true;
            // A cancel throws METHOD_ABORT before localvar is assigned, so the caller's variable
            // keeps its old value.
            flag = !context.m_GUI.WaitDialogButton1();
            if(flag)
                throw new Exception("METHOD_ABORT");
            // localvar is overwritten only on this confirm path, and the dialog is hidden
            // afterwards.
            localvar = context.m_GUI.GetEditedValue(localvar);
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
            return 0;
        }

        /// <summary>
        /// Same steps as the float overload, for a double variable.
        /// </summary>
        private static int edit_local_value(CDDMethod.CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string localvarname, ref double localvar) {
            object[] array = new object[0];
            if(id_count > 0) {
                array = new object[id_count];
                for(int i = 0; i < id_count; i++) {
                    int arrayIndex;
                    eParamIdx id = mapItemXMember2Param(ids[i], indices != null ? indices[i] : 0, out arrayIndex);
                    IParamValue param = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(id, context.m_OnOffl);
                    array[i] = param.GetValueString();
                }
            }

            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
            context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
            context.m_GUI.Prompt(String.Format(prompt, array));
            context.m_GUI.EditValue(localvar);
            context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Edit | CMethodGUIBase.eVisibleElems.Button1);
            bool flag = true;
            flag = !context.m_GUI.WaitDialogButton1();
            if(flag)
                throw new Exception("METHOD_ABORT");
            localvar = context.m_GUI.GetEditedValue(localvar);
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
            return 0;
        }

        /// <summary>
        /// Same steps as the float overload, for a uint variable.
        /// </summary>
        private static int edit_local_value(CDDMethod.CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string localvarname, ref uint localvar) {
            object[] array = new object[0];
            if(id_count > 0) {
                array = new object[id_count];
                for(int i = 0; i < id_count; i++) {
                    int arrayIndex;
                    eParamIdx id = mapItemXMember2Param(ids[i], indices != null ? indices[i] : 0, out arrayIndex);
                    IParamValue param = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(id, context.m_OnOffl);
                    array[i] = param.GetValueString();
                }
            }

            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
            context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
            context.m_GUI.Prompt(String.Format(prompt, array));
            context.m_GUI.EditValue(localvar);
            context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Edit | CMethodGUIBase.eVisibleElems.Button1);
            bool flag = true;
            flag = !context.m_GUI.WaitDialogButton1();
            if(flag)
                throw new Exception("METHOD_ABORT");
            localvar = context.m_GUI.GetEditedValue(localvar);
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
            return 0;
        }

        /// <summary>
        /// Same steps as the float overload, for an int variable.
        /// </summary>
        private static int edit_local_value(CDDMethod.CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string localvarname, ref int localvar) {
            object[] array = new object[0];
            if(id_count > 0) {
                array = new object[id_count];
                for(int i = 0; i < id_count; i++) {
                    int arrayIndex;
                    eParamIdx id = mapItemXMember2Param(ids[i], indices != null ? indices[i] : 0, out arrayIndex);
                    IParamValue param = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(id, context.m_OnOffl);
                    array[i] = param.GetValueString();
                }
            }

            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
            context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
            context.m_GUI.Prompt(String.Format(prompt, array));
            context.m_GUI.EditValue(localvar);
            context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Edit | CMethodGUIBase.eVisibleElems.Button1);
            bool flag = true;
            flag = !context.m_GUI.WaitDialogButton1();
            if(flag)
                throw new Exception("METHOD_ABORT");
            localvar = context.m_GUI.GetEditedValue(localvar);
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
            return 0;
        }

        /// <summary>
        /// For ushort, the seed is passed to EditValue with an explicit ushort cast, and the edited
        /// result is cast back to ushort before it is stored.
        /// </summary>
        private static int edit_local_value(CDDMethod.CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string localvarname, ref ushort localvar) {
            object[] array = new object[0];
            if(id_count > 0) {
                array = new object[id_count];
                for(int i = 0; i < id_count; i++) {
                    int arrayIndex;
                    eParamIdx id = mapItemXMember2Param(ids[i], indices != null ? indices[i] : 0, out arrayIndex);
                    IParamValue param = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(id, context.m_OnOffl);
                    array[i] = param.GetValueString();
                }
            }

            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
            context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
            context.m_GUI.Prompt(String.Format(prompt, array));
            context.m_GUI.EditValue((ushort)localvar);
            context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Edit | CMethodGUIBase.eVisibleElems.Button1);
            bool flag = true;
            flag = !context.m_GUI.WaitDialogButton1();
            if(flag)
                throw new Exception("METHOD_ABORT");
            localvar = (ushort)context.m_GUI.GetEditedValue(localvar);
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
            return 0;
        }

        /// <summary>
        /// For short, the edited result is cast to short before it replaces localvar.
        /// </summary>
        private static int edit_local_value(CDDMethod.CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string localvarname, ref short localvar) {
            object[] array = new object[0];
            if(id_count > 0) {
                array = new object[id_count];
                for(int i = 0; i < id_count; i++) {
                    int arrayIndex;
                    eParamIdx id = mapItemXMember2Param(ids[i], indices != null ? indices[i] : 0, out arrayIndex);
                    IParamValue param = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(id, context.m_OnOffl);
                    array[i] = param.GetValueString();
                }
            }

            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
            context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
            context.m_GUI.Prompt(String.Format(prompt, array));
            context.m_GUI.EditValue(localvar);
            context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Edit | CMethodGUIBase.eVisibleElems.Button1);
            bool flag = true;
            flag = !context.m_GUI.WaitDialogButton1();
            if(flag)
                throw new Exception("METHOD_ABORT");
            localvar = (short)context.m_GUI.GetEditedValue(localvar);
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
            return 0;
        }

        /// <summary>
        /// For a string variable, the edited text replaces localvar directly after a confirm.
        /// </summary>
        private static int edit_local_value(CDDMethod.CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string localvarname, ref string localvar) {
            object[] array = new object[0];
            if(id_count > 0) {
                array = new object[id_count];
                for(int i = 0; i < id_count; i++) {
                    int arrayIndex;
                    eParamIdx id = mapItemXMember2Param(ids[i], indices != null ? indices[i] : 0, out arrayIndex);
                    IParamValue param = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(id, context.m_OnOffl);
                    array[i] = param.GetValueString();
                }
            }

            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
            context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
            context.m_GUI.Prompt(String.Format(prompt, array));
            context.m_GUI.EditValue(localvar);
            context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Edit | CMethodGUIBase.eVisibleElems.Button1);
            bool flag = true;
            flag = !context.m_GUI.WaitDialogButton1();
            if(flag)
                throw new Exception("METHOD_ABORT");
            localvar = context.m_GUI.GetEditedValue(localvar);
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
            return 0;
        }

        /// <summary>
        /// The bytes are turned into a string with ConvertByteArrayToString, edited as text, and
        /// converted back with ConvertStringToByteArray. The as cast leaves localvar null if that
        /// conversion does not yield a byte[].
        /// </summary>
        private static int edit_local_value(CDDMethod.CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count, string localvarname, ref byte[] localvar) {
            string str = CDeviceDriver.ConvertByteArrayToString(localvar);
            object[] array = new object[0];
            if(id_count > 0) {
                array = new object[id_count];
                for(int i = 0; i < id_count; i++) {
                    int arrayIndex;
                    eParamIdx id = mapItemXMember2Param(ids[i], indices != null ? indices[i] : 0, out arrayIndex);
                    IParamValue param = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(id, context.m_OnOffl);
                    array[i] = param.GetValueString();
                }
            }

            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
            context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Question);
            context.m_GUI.Prompt(String.Format(prompt, array));
            context.m_GUI.EditValue(str);
            context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Edit | CMethodGUIBase.eVisibleElems.Button1);
            bool flag = true;
            flag = !context.m_GUI.WaitDialogButton1();
            if(flag)
                throw new Exception("METHOD_ABORT");
            localvar = CDeviceDriver.ConvertStringToByteArray(context.m_GUI.GetEditedValue(str)) as byte[];
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
            return 0;
        }

        /// <summary>
        /// Only sets m_FailOnAllCommErrors on the context; nothing in this file resets it.
        /// </summary>
        private static void fail_on_all_comm_errors(CDDMethod.CDDMethodContext context) => context.m_FailOnAllCommErrors = true;

        /// <summary>
        /// Only sets m_FailOnAllResponseCodes on the context; nothing in this file resets it.
        /// </summary>
        private static void fail_on_all_response_codes(CDDMethod.CDDMethodContext context) => context.m_FailOnAllResponseCodes = true;

        /// <summary>
        /// Stores a single error code, so a later call replaces it rather than adding to it. Always
        /// returns 0.
        /// </summary>
        private static int fail_on_comm_error(CDDMethod.CDDMethodContext context, uint error) {
            context.m_FailOnCommErrors = error;
            return 0;
        }

        /// <summary>
        /// Stores a single response code, so a later call replaces the earlier one. Always returns
        /// 0.
        /// </summary>
        private static int fail_on_response_code(CDDMethod.CDDMethodContext context, uint code) {
            context.m_FailOnResponseCode = code;
            return 0;
        }

        /// <summary>
        /// Shows the prompt with an Information icon and one button, then blocks in
        /// WaitDialogButton1. On confirm it hides the dialog, sets the status back to running and
        /// returns 0. A cancel throws METHOD_ABORT, so callers never get a non-zero result.
        /// </summary>
        private static int get_acknowledgement(CDDMethod.CDDMethodContext context, string prompt, uint[] ids, uint[] indices, int id_count) {
            object[] array = new object[0];
            if(id_count > 0) {
                array = new object[id_count];
                for(int i = 0; i < id_count; i++) {
                    int arrayIndex;
                    eParamIdx id = mapItemXMember2Param(ids[i], indices != null ? indices[i] : 0, out arrayIndex);
                    IParamValue param = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(id, context.m_OnOffl);
                    array[i] = param.GetValueString();
                }
            }

            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.waitingUserInput);
            context.m_GUI.Icon(CMethodGUIBase.eIconStatus.Information);
            context.m_GUI.Prompt(String.Format(prompt, array));
            context.m_GUI.DialogButton1(CMethodGUIBase.eButtonStatus.Display);
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.Prompt | CMethodGUIBase.eVisibleElems.Icon | CMethodGUIBase.eVisibleElems.Button1);
            bool flag = true;
            flag = !context.m_GUI.WaitDialogButton1();
            if(flag)
                throw new Exception("METHOD_ABORT");
            context.m_GUI.SetVisibleDialogElems(CMethodGUIBase.eVisibleElems.none);
            context.m_GUI.MethodStatus(CMethodGUIBase.eMethodStatus.running);
            return 0;
        }

        /// <summary>
        /// Converts the sbyte prompt with __ddc__ToString and forwards it to the string overload.
        /// </summary>
        private static int get_acknowledgement(CDDMethod.CDDMethodContext context, sbyte[] prompt, uint[] ids, uint[] indices, int id_count) => get_acknowledgement(context, __ddc__ToString(prompt), ids, indices, id_count);

        /// <summary>
        /// Returns the stored last communication error; reading it does not change the field.
        /// </summary>
        private static uint get_comm_error(CDDMethod.CDDMethodContext context) => context.m_LastCommErrorOfBuiltinMethod;

        /// <summary>
        /// Maps error to its text and copies it into _string, limited by maxlen. An empty text
        /// gives BLTIN_BAD_ID but is still copied. A failed copy sets BLTIN_BUFFER_TOO_SMALL, which
        /// wins over BAD_ID because it is checked second.
        /// </summary>
        private static int get_comm_error_string(CDDMethod.CDDMethodContext context, uint error, sbyte[] _string, int maxlen) {
            eBIRC status = eBIRC.BLTIN_SUCCESS;
            string str = mapErrorCode2Text(error);
            if(str == "")
                status = eBIRC.BLTIN_BAD_ID;
            if(!__ddc__ToCharArray(str, _string, maxlen))
                status = eBIRC.BLTIN_BUFFER_TOO_SMALL;
            return (int)status;
        }

        /// <summary>
        /// Reads the item and member currently set in the context.
        /// </summary>
        private static int get_date(CDDMethod.CDDMethodContext context, sbyte[] data, ref int size) => get_date_value(context, context.m_currItemId, context.m_currMemberId, data, ref size);

        /// <summary>
        /// Accepts only the five date and time value classes tested below. Any other type returns
        /// BLTIN_BAD_ITEM_TYPE and leaves data untouched.
        /// </summary>
        private static int get_date_value(CDDMethod.CDDMethodContext context, uint id, uint member_id, sbyte[] data, ref int size) {
            eBIRC status;

            int arrayIndex;
            eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out arrayIndex);
            IParamValue paramValue = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
            if(paramValue is CParamValueDate || paramValue is CParamValueDateTime || paramValue is CParamValueDuration || paramValue is CParamValueTime || paramValue is CParamValueTimeValue) {
                status = eBIRC.BLTIN_SUCCESS;
                byte[] bytes = paramValue.GetValueBytes();
                CDeviceDriver.Assert(bytes.Length <= 8, "Date-Type is too big", log);
                // data must have at least 8 entries whatever the value's length, so a 4-byte value
                // still needs a buffer of 8. Only bytes.Length entries are written; the rest keep
                // their earlier contents.
                if(data.Length < 8)
                    status = eBIRC.BLTIN_BUFFER_TOO_SMALL;
                else {
                    // Each byte is reinterpreted as sbyte, so 0xFF is stored as -1.
                    for(int i = 0; i < bytes.Length; i++)
                        data[i] = (sbyte)bytes[i];
                }
            }
            else
                status = eBIRC.BLTIN_BAD_ITEM_TYPE;
            return (int)status;
        }

        /// <summary>
        /// Writes 0 into the first element of a non-null _string, which yields an empty C-style
        /// string, and returns 0.
        /// </summary>
        private static int get_dds_error(CDDMethod.CDDMethodContext context, sbyte[] _string, int maxlen) {
            if(_string != null)
                _string[0] = 0;
            return 0;
        }

        /// <summary>
        /// Reads the context's current item and member as a double.
        /// </summary>
        private static int get_double(CDDMethod.CDDMethodContext context, ref double value) => get_double_value(context, context.m_currItemId, context.m_currMemberId, ref value);

        /// <summary>
        /// Succeeds only for a CAttrValueReal8 value. For any other type, value is set to 1.0 and
        /// BLTIN_BAD_ITEM_TYPE is returned, so callers must check the status before using value.
        /// </summary>
        private static int get_double_value(CDDMethod.CDDMethodContext context, uint id, uint member_id, ref double value) {
            eBIRC status = eBIRC.BLTIN_SUCCESS;
            int arrayIndex;
            eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out arrayIndex);
            IParamValue paramValue = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
            if(paramValue is CAttrValueReal8) {
                status = eBIRC.BLTIN_SUCCESS;
                value = (paramValue as CAttrValueReal8).GetValue();
            }
            else {
                status = eBIRC.BLTIN_BAD_ITEM_TYPE;
                value = 1.0;
            }
            return (int)status;
        }

        /// <summary>
        /// Reads the context's current item and member as a float.
        /// </summary>
        private static int get_float(CDDMethod.CDDMethodContext context, ref float value) => get_float_value(context, context.m_currItemId, context.m_currMemberId, ref value);

        /// <summary>
        /// Follows get_double_value but accepts only CAttrValueReal4. A parameter of another real
        /// class therefore yields BLTIN_BAD_ITEM_TYPE with value 1 rather than a narrowed number.
        /// </summary>
        private static int get_float_value(CDDMethod.CDDMethodContext context, uint id, uint member_id, ref float value) {
            eBIRC status = eBIRC.BLTIN_SUCCESS;
            int arrayIndex;
            eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out arrayIndex);
            IParamValue paramValue = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
            if(paramValue is CAttrValueReal4) {
                status = eBIRC.BLTIN_SUCCESS;
                value = (paramValue as CAttrValueReal4).GetValue();
            }
            else {
                status = eBIRC.BLTIN_BAD_ITEM_TYPE;
                value = 1f;
            }
            return (int)status;
        }

        /// <summary>
        /// Reads the context's current item and member as an unsigned value.
        /// </summary>
        private static int get_unsigned(CDDMethod.CDDMethodContext context, ref uint value) => get_unsigned_value(context, context.m_currItemId, context.m_currMemberId, ref value);

        /// <summary>
        /// Accepts the four CAttrValueUnsignedInteger classes and converts the boxed value with
        /// Convert.ToUInt32. Any other type gives BLTIN_BAD_ITEM_TYPE with value 1.
        /// </summary>
        private static int get_unsigned_value(CDDMethod.CDDMethodContext context, uint id, uint member_id, ref uint value) {
            eBIRC status = eBIRC.BLTIN_SUCCESS;
            int arrayIndex;
            eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out arrayIndex);
            IParamValue paramValue = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
            if(paramValue is CAttrValueUnsignedInteger1 || paramValue is CAttrValueUnsignedInteger2 || paramValue is CAttrValueUnsignedInteger3 || paramValue is CAttrValueUnsignedInteger4) {
                status = eBIRC.BLTIN_SUCCESS;
                value = Convert.ToUInt32(paramValue.GetValueAnyType());
            }
            else {
                status = eBIRC.BLTIN_BAD_ITEM_TYPE;
                value = 1U;
            }
            return (int)status;
        }

        /// <summary>
        /// Each narrowing overload calls the uint reader and returns its status unchanged; on a
        /// type mismatch it receives the fallback 1. In this overload the bits are reinterpreted,
        /// so 4294967295 becomes -1.
        /// </summary>
        private static int get_unsigned_value(CDDMethod.CDDMethodContext context, uint id, uint member_id, ref int value) {
            uint num = 0;
            int status = get_unsigned_value(context, id, member_id, ref num);
            value = (int)num;
            return status;
        }

        /// <summary>
        /// Keeps the low 8 bits and reinterprets them as sbyte: 300 (0x12C) gives 0x2C, which is
        /// 44, and 200 gives -56.
        /// </summary>
        private static int get_unsigned_value(CDDMethod.CDDMethodContext context, uint id, uint member_id, ref sbyte value) {
            uint num = 0;
            int status = get_unsigned_value(context, id, member_id, ref num);
            value = (sbyte)(num & 255U);
            return status;
        }

        /// <summary>
        /// Keeps the low 8 bits: 0x1234 gives 0x34.
        /// </summary>
        private static int get_unsigned_value(CDDMethod.CDDMethodContext context, uint id, uint member_id, ref byte value) {
            uint num = 0;
            int status = get_unsigned_value(context, id, member_id, ref num);
            value = (byte)(num & 255U);
            return status;
        }

        /// <summary>
        /// Keeps the low 16 bits: 0x12345 gives 0x2345.
        /// </summary>
        private static int get_unsigned_value(CDDMethod.CDDMethodContext context, uint id, uint member_id, ref ushort value) {
            uint num = 0;
            int status = get_unsigned_value(context, id, member_id, ref num);
            value = (ushort)(num & 65535U);
            return status;
        }

        /// <summary>
        /// Returns the stored status of the last resolve.
        /// </summary>
        private static uint get_resolve_status(CDDMethod.CDDMethodContext context) => context.m_lastResolveStatus;

        /// <summary>
        /// Reports on the most recently accessed item. err_id and err_member_id are filled from the
        /// context and mapped to a parameter index, and resp_code becomes that parameter's stored
        /// response code. Always returns 0.
        /// </summary>
        private static int get_response_code(CDDMethod.CDDMethodContext context, ref uint resp_code, ref uint err_id, ref uint err_member_id) {
            err_id = context.m_LastAccessedItemId;
            err_member_id = context.m_LastAccessedMemberId;
            int arrayIndex;
            eParamIdx paramIdx = mapItemXMember2Param(err_id, err_member_id, out arrayIndex);
            resp_code = context.m_AttributeComputation.DeviceInteraction.DevParameterGetResponsecode(paramIdx);
            return 0;
        }

        /// <summary>
        /// Copies the response-code text into _string up to maxlen and returns 0 whatever the copy
        /// reports, unlike get_comm_error_string. id and member_id do not affect the text.
        /// </summary>
        private static int get_response_code_string(CDDMethod.CDDMethodContext context, uint id, uint member_id, uint code, sbyte[] _string, int maxlen) {
            string responseCodeText = context.GetResponseCodeText(code);
            __ddc__ToCharArray(responseCodeText, _string, maxlen);
            return 0;
        }

        /// <summary>
        /// Reads the context's current item and member as a signed value.
        /// </summary>
        private static int get_signed(CDDMethod.CDDMethodContext context, ref int value) => get_signed_value(context, context.m_currItemId, context.m_currMemberId, ref value);

        /// <summary>
        /// Accepts the four CAttrValueSignedInteger classes and converts with Convert.ToInt32.
        /// Other types give BLTIN_BAD_ITEM_TYPE and value 1.
        /// </summary>
        private static int get_signed_value(CDDMethod.CDDMethodContext context, uint id, uint member_id, ref int value) {
            eBIRC status = eBIRC.BLTIN_SUCCESS;
            int arrayIndex;
            eParamIdx paramIdx = mapItemXMember2Param(id, member_id, out arrayIndex);
            IParamValue paramValue = context.m_AttributeComputation.DeviceInteraction.DevParameterGetValue(paramIdx, context.m_OnOffl);
            if(paramValue is CAttrValueSignedInteger1 || paramValue is CAttrValueSignedInteger2 || paramValue is CAttrValueSignedInteger3 || paramValue is CAttrValueSignedInteger4) {
                status = eBIRC.BLTIN_SUCCESS;
                value = Convert.ToInt32(paramValue.GetValueAnyType());
            }
            else {
                status = eBIRC.BLTIN_BAD_ITEM_TYPE;
                value = 1;
            }
            return (int)status;
        }

        /// <summary>
        /// Reinterprets the int's bits as uint, so -1 becomes 4294967295.
        /// </summary>
        private static int get_signed_value(CDDMethod.CDDMethodContext context, uint id, uint member_id, ref uint value) {
            int num = 0;
            int status = get_signed_value(context, id, member_id, ref num);
            value = (uint)num;
            return status;
        }

        private static int get_signed_value(CDDMethod.CDDMethodContext context, uint id, uint member_id, ref short value) {
            int num = 0;
            int status = get_signed_value(context, id, member_id, ref num);
            // num & 65535U promotes to long and keeps the low 16 bits, which the short cast
            // reinterprets in the default unchecked context. So -2 gives 65534, stored as -2, and
            // 70000 gives 4464.
            value = (short)(num & 65535U);
            return status;
        }
    }
}
