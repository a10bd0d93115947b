/*
 * Runs the dialog that a device method shows, behind one interface with two implementations.
 * CMethodGUI keeps no dialog state of its own. Each of its calls writes a value into, or reads one
 * from, a local parameter on the offline side of CDeviceInteraction, where the frame that draws
 * the dialog reads the state and writes its answers. WaitDialogButton1 is the only blocking call:
 * it polls those parameters until the dialog button or the abort button is activated.
 * CMethodGUIDummy answers at once without touching any parameter, so a method can run with nobody
 * watching.
 */
using System;
using System.Threading;
using DeviceDriver.AttributeComputation;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.DDMethods
{
   /// <summary>
   /// The dialog of a running device method.
   /// </summary>
   internal interface IMethodGUI
   {
      void MethodName(string name);
      void MethodAccesMode(eOnOfflineIdx mode);
      void MethodStatus(CMethodGUIBase.eMethodStatus status);
      void ButtonBarAbort(CMethodGUIBase.eButtonStatus status);
      void DialogButton1(CMethodGUIBase.eButtonStatus status);
      void Icon(CMethodGUIBase.eIconStatus icon);
      void Prompt(string prompt);
      void SetVisibleDialogElems(CMethodGUIBase.eVisibleElems elems);
      void PresentChoices(string choices);
      int GetSelectedChoice();
      void EditVar(string name);
      void EditValue(string value);
      void EditValue(float value);
      void EditValue(double value);
      void EditValue(uint value);
      void EditValue(int value);
      void EditValue(ushort value);
      void EditValue(short value);
      /// <summary>
      /// The argument is the value the method proposes: CMethodGUI ignores it and reads the edited
      /// local, while the dummy hands it straight back as the answer.
      /// </summary>
      string GetEditedValue(string value);
      float GetEditedValue(float value);
      double GetEditedValue(double value);
      uint GetEditedValue(uint value);
      int GetEditedValue(int value);
      ushort GetEditedValue(ushort value);
      short GetEditedValue(short value);
      /// <summary>Waits for the answer: true for OK, false for abort.</summary>
      bool WaitDialogButton1();
      void Terminate();
   }

   /// <summary>
   /// The dialog as the __DDC_ADDONS.0.__DDC__METHODGUI_* attributes (eMGUIParams) hold it: each
   /// call writes the dialog's state there, and the frame writes its answer back there: the dialog
   /// button or the abort button activated, the number of the choice, the edited value in the
   /// attribute the edit field names.
   /// </summary>
   internal class CMethodGUI : CMethodGUIBase, IMethodGUI
   {
      /// <summary>The dialog's attributes are those of the offline side, default(eOnOfflineIdx).</summary>
      private const eOnOfflineIdx cSide = eOnOfflineIdx.DEVICE_OFFLINE;

      /// <summary>
      /// The parameter store that every dialog value goes through; Set and Get reach it only on the
      /// offline side, so no dialog value is ever written to the device.
      /// </summary>
      private readonly CDeviceInteraction m_DeviceInteraction;
      /// <summary>
      /// Fixed at construction, it decides both whether the abort button is shown and whether
      /// WaitDialogButton1 looks at that button at all.
      /// </summary>
      private readonly bool m_AbortAllowed;

      /// <summary>
      /// The constructor already publishes the dialog as open, and shows or hides the abort button,
      /// before any prompt is set; Terminate writes the matching closed state.
      /// </summary>
      internal CMethodGUI(CProducerConsumer attrComp, bool abortAllowed)
      {
         m_DeviceInteraction = attrComp.DeviceInteraction;
         m_AbortAllowed = abortAllowed;
         Set(eMGUIParams.__DDC__MethodGUI_GUIStatus_Enum__ParamValueAttr, eGUIStatus.MethodRunningOpen);
         Set(eMGUIParams.__DDC__MethodGUI_ButtonBarAbort_Enum__ParamValueAttr, abortAllowed ? eButtonStatus.Display : eButtonStatus.Hidden);
      }

      private void Set(eAttributeIdx attr, object value)
      {
         // An enum is stored as its Int32 value, because the parameter behind each dialog enum
         // holds a number; a string or number goes to SetValue as it is.
         m_DeviceInteraction.SetValue(CAttributeIdx.ValueAttrIdx2ParamIdx(attr), cSide, value is Enum ? Convert.ToInt32(value) : value, null);
      }

      /// <summary>
      /// Returns the stored value object itself rather than a copy, and the store also reports the
      /// read to the attribute computation.
      /// </summary>
      private IParamValue Get(eAttributeIdx attr)
      {
         return m_DeviceInteraction.DevParameterGetValue(CAttributeIdx.ValueAttrIdx2ParamIdx(attr), cSide);
      }

      /// <summary>
      /// The value goes into the local of its type first, and only then is that local's parameter
      /// name put in the edit field, so the value is already there when the frame follows the name.
      /// </summary>
      private void Edit(eAttributeIdx local, object value)
      {
         Set(local, value);
         EditVar(CAttributeIdx.ValueAttrIdx2ParamIdx(local).ToString());
      }

      private object Edited(eAttributeIdx local)
      {
         IParamValue value = Get(local);
         // A string parameter is read through its typed GetValue, any other through
         // GetValueAnyType; each GetEditedValue overload unboxes the result to its own type.
         return value is CParamValueString ? (object)((CParamValueString)value).GetValue() : value.GetValueAnyType();
      }

      public void MethodName(string name) { Set(eMGUIParams.__DDC__MethodGUI_MethodName__ParamValueAttr, name); }
      public void MethodAccesMode(eOnOfflineIdx mode) { Set(eMGUIParams.__DDC__MethodGUI_Method_AccessMode_Enum__ParamValueAttr, mode); }
      public void MethodStatus(eMethodStatus status) { Set(eMGUIParams.__DDC__MethodGUI_MethodStatus_Enum__ParamValueAttr, status); }
      public void ButtonBarAbort(eButtonStatus status) { Set(eMGUIParams.__DDC__MethodGUI_ButtonBarAbort_Enum__ParamValueAttr, status); }
      public void DialogButton1(eButtonStatus status) { Set(eMGUIParams.__DDC__MethodGUI_DialogButton1_Enum__ParamValueAttr, status); }
      public void Icon(eIconStatus icon) { Set(eMGUIParams.__DDC__MethodGUI_Icon_Enum__ParamValueAttr, icon); }
      public void Prompt(string prompt) { Set(eMGUIParams.__DDC__MethodGUI_PromptMessage__ParamValueAttr, prompt); }
      public void SetVisibleDialogElems(eVisibleElems elems) { Set(eMGUIParams.__DDC__METHODGUI_VisibleDialogElements__ParamValueAttr, elems); }
      public void PresentChoices(string choices) { Set(eMGUIParams.__DDC__MethodGUI_Choices__ParamValueAttr, choices); }
      public int GetSelectedChoice() { return Convert.ToInt32(Get(eMGUIParams.__DDC__MethodGUI_ChoicesResult__ParamValueAttr).GetValueAnyType()); }
      public void EditVar(string name) { Set(eMGUIParams.__DDC__MethodGUI_EditField_VarName__ParamValueAttr, name); }
      /// <summary>
      /// Each EditValue overload picks the local of the matching type, so an int goes to
      /// CLocal_SInt4 and a ushort to CLocal_UInt2, and the GetEditedValue overload of the same
      /// type reads that local back.
      /// </summary>
      public void EditValue(string value) { Edit(eMGUIParams.__DDC__MethodExec_CLocal_String__ParamValueAttr, value); }
      public void EditValue(float value) { Edit(eMGUIParams.__DDC__MethodExec_CLocal_Float__ParamValueAttr, value); }
      public void EditValue(double value) { Edit(eMGUIParams.__DDC__MethodExec_CLocal_Double__ParamValueAttr, value); }
      public void EditValue(uint value) { Edit(eMGUIParams.__DDC__MethodExec_CLocal_UInt4__ParamValueAttr, value); }
      public void EditValue(int value) { Edit(eMGUIParams.__DDC__MethodExec_CLocal_SInt4__ParamValueAttr, value); }
      public void EditValue(ushort value) { Edit(eMGUIParams.__DDC__MethodExec_CLocal_UInt2__ParamValueAttr, value); }
      public void EditValue(short value) { Edit(eMGUIParams.__DDC__MethodExec_CLocal_SInt2__ParamValueAttr, value); }
      public string GetEditedValue(string value) { return (string)Edited(eMGUIParams.__DDC__MethodExec_CLocal_String__ParamValueAttr); }
      public float GetEditedValue(float value) { return (float)Edited(eMGUIParams.__DDC__MethodExec_CLocal_Float__ParamValueAttr); }
      public double GetEditedValue(double value) { return (double)Edited(eMGUIParams.__DDC__MethodExec_CLocal_Double__ParamValueAttr); }
      public uint GetEditedValue(uint value) { return (uint)Edited(eMGUIParams.__DDC__MethodExec_CLocal_UInt4__ParamValueAttr); }
      public int GetEditedValue(int value) { return (int)Edited(eMGUIParams.__DDC__MethodExec_CLocal_SInt4__ParamValueAttr); }
      public ushort GetEditedValue(ushort value) { return (ushort)Edited(eMGUIParams.__DDC__MethodExec_CLocal_UInt2__ParamValueAttr); }
      public short GetEditedValue(short value) { return (short)Edited(eMGUIParams.__DDC__MethodExec_CLocal_SInt2__ParamValueAttr); }

      private eButtonStatus Button(eAttributeIdx attr)
      {
         // A button parameter holds its status as a number, which is narrowed to a byte and cast
         // back to eButtonStatus.
         return (eButtonStatus)Convert.ToByte(Get(attr).GetValueAnyType());
      }

      /// <summary>
      /// Blocks the calling thread, with no time limit, until the frame activates a button.
      /// </summary>
      public bool WaitDialogButton1()
      {
         while (true)
         {
            // The dialog button is checked first, so if both buttons read as activated in the same
            // pass, the answer is OK.
            if (Button(eMGUIParams.__DDC__MethodGUI_DialogButton1_Enum__ParamValueAttr) == eButtonStatus.Activated)
            {
               // Hiding the button after use clears its activated state, so the next
               // WaitDialogButton1 waits for a fresh activation instead of returning at once.
               DialogButton1(eButtonStatus.Hidden);
               return true;
            }
            // When abort is not allowed, an activated abort button is never read, and the loop
            // waits for the dialog button alone.
            if (m_AbortAllowed && Button(eMGUIParams.__DDC__MethodGUI_ButtonBarAbort_Enum__ParamValueAttr) == eButtonStatus.Activated)
            {
               ButtonBarAbort(eButtonStatus.Hidden);
               // An abort hides both buttons, so neither is left in the activated state.
               DialogButton1(eButtonStatus.Hidden);
               return false;
            }
            // Twenty milliseconds between polls, so an answer is seen about 20 ms, plus the time
            // of the reads, after the frame writes it.
            Thread.Sleep(20);
         }
      }

      public void Terminate()
      {
         Set(eMGUIParams.__DDC__MethodGUI_GUIStatus_Enum__ParamValueAttr, eGUIStatus.noMethodRunning);
      }
   }

   /// <summary>
   /// The dialog of a method that runs without one: nothing is shown, and a question is answered
   /// at once with OK and the values given.
   /// </summary>
   internal class CMethodGUIDummy : IMethodGUI
   {
      public void MethodName(string name) { }
      public void MethodAccesMode(eOnOfflineIdx mode) { }
      public void MethodStatus(CMethodGUIBase.eMethodStatus status) { }
      public void ButtonBarAbort(CMethodGUIBase.eButtonStatus status) { }
      public void DialogButton1(CMethodGUIBase.eButtonStatus status) { }
      public void Icon(CMethodGUIBase.eIconStatus icon) { }
      public void Prompt(string prompt) { }
      public void SetVisibleDialogElems(CMethodGUIBase.eVisibleElems elems) { }
      public void PresentChoices(string choices) { }
      /// <summary>
      /// Always answers choice number 1.
      /// </summary>
      public int GetSelectedChoice() { return 1; }
      public void EditVar(string name) { }
      public void EditValue(string value) { }
      public void EditValue(float value) { }
      public void EditValue(double value) { }
      public void EditValue(uint value) { }
      public void EditValue(int value) { }
      public void EditValue(ushort value) { }
      public void EditValue(short value) { }
      /// <summary>
      /// Every GetEditedValue answers with the value the method proposed, as if it had been
      /// confirmed unchanged.
      /// </summary>
      public string GetEditedValue(string value) { return value; }
      public float GetEditedValue(float value) { return value; }
      public double GetEditedValue(double value) { return value; }
      public uint GetEditedValue(uint value) { return value; }
      public int GetEditedValue(int value) { return value; }
      public ushort GetEditedValue(ushort value) { return value; }
      public short GetEditedValue(short value) { return value; }
      /// <summary>
      /// Always OK, so a method running on the dummy never sees an abort.
      /// </summary>
      public bool WaitDialogButton1() { return true; }
      public void Terminate() { }
   }
}
