// Stand-in for the frame application that loads the driver: a console program that creates the
// driver for the simulated field device and passes it one command a line from standard input.
using System;
using System.Runtime.CompilerServices;
using DeviceDriver;
using DeviceDriver.AttributeIdTable;
using DeviceDriver.DDMethods;
using DeviceDriver.Types;
using SDKFFPROTOCOLLib;
using Types;

[assembly: InternalsVisibleTo("DeviceDriver.Tests")]

namespace Frame
{
   internal static class Program
   {
      /// <summary>
      /// The simulated device with the driver's parameters at their places, holding their
      /// starting values; each block starts 200 indices after the one before.
      /// </summary>
      internal static CSimulatedFieldDevice CreateDevice()
      {
         CSimulatedFieldDevice device = new CSimulatedFieldDevice();
         uint next = 1000;
         System.Collections.Generic.Dictionary<string, uint> starts = new System.Collections.Generic.Dictionary<string, uint>();
         foreach (CAttributeIdx.tParam_const p in CAttributeIdx.allParams_const)
         {
            if (p.address == null)
               continue;
            uint start;
            if (!starts.TryGetValue(p.address.Block, out start))
            {
               starts[p.address.Block] = start = next;
               device.AddBlock(p.address.Block, start);
               next += 200;
            }
            device.AddObject(start + p.address.RelativeIndex, p.address.SubIndex, p.CreateValue().GetValueBytes(), p.access == eAccessType.READWRITE);
            if (p.param.ToString().EndsWith("MODE_BLK1_TARGET"))
               device.AddModeRecord(start + p.address.RelativeIndex);
         }
         return device;
      }

      private static int Main()
      {
         log4net.Config.BasicConfigurator.Configure();
         ((log4net.Repository.Hierarchy.Hierarchy)log4net.LogManager.GetRepository()).Root.Level = log4net.Core.Level.Info;
         CDeviceDriver driver = new CDeviceDriver(CreateDevice());
         driver.AttributeComputation.SDKModule.Message += Console.WriteLine;
         string line;
         while ((line = Console.ReadLine()) != null)
         {
            string[] words = line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
               continue;
            if (words[0] == "quit")
               return 0;
            Console.WriteLine(Execute(driver, words[0], words.Length > 1 ? words[1] : "", words.Length > 2 ? words[2] : ""));
         }
         return 0;
      }

      private static IParamValue Gui(CDeviceDriver driver, eAttributeIdx attr)
      {
         return driver.AttributeComputation.DeviceInteraction.DevParameterGetValue(CAttributeIdx.ValueAttrIdx2ParamIdx(attr), eOnOfflineIdx.DEVICE_OFFLINE);
      }

      private static void SetGui(CDeviceDriver driver, eAttributeIdx attr, object value)
      {
         driver.AttributeComputation.DeviceInteraction.SetValue(CAttributeIdx.ValueAttrIdx2ParamIdx(attr), eOnOfflineIdx.DEVICE_OFFLINE, value, null);
      }

      /// <summary>
      /// Runs a device method and is its dialog at the console: prints each prompt, the choices
      /// numbered from 1 and the value to edit, and reads the answer: a choice number, a value, an
      /// empty line for OK, or abort.
      /// </summary>
      internal static string Run(CDeviceDriver driver, string name, System.IO.TextReader input, System.IO.TextWriter output)
      {
         eMethodExecStatus? result = null;
         eAttributeIdx promptAttr = CMethodGUIBase.eMGUIParams.__DDC__MethodGUI_PromptMessage__ParamValueAttr;
         tObserverCallBack showPrompt = (value, attrFlags, paramFlags, attr, side) => output.WriteLine(((IParamValue)value).GetValueString());
         driver.AttributeComputation.StartObserve(promptAttr, eOnOfflineIdx.DEVICE_OFFLINE, showPrompt);
         if (!driver.RunMethod(name, status => result = status))
            return "unknown method " + name;
         while (result == null)
         {
            var visible = (CMethodGUIBase.eVisibleElems)Convert.ToUInt16(Gui(driver, CMethodGUIBase.eMGUIParams.__DDC__METHODGUI_VisibleDialogElements__ParamValueAttr).GetValueAnyType());
            bool waiting = (visible & CMethodGUIBase.eVisibleElems.Button1) != 0
               && Convert.ToInt32(Gui(driver, CMethodGUIBase.eMGUIParams.__DDC__MethodGUI_MethodStatus_Enum__ParamValueAttr).GetValueAnyType()) == (int)CMethodGUIBase.eMethodStatus.waitingUserInput
               && Convert.ToInt32(Gui(driver, CMethodGUIBase.eMGUIParams.__DDC__MethodGUI_DialogButton1_Enum__ParamValueAttr).GetValueAnyType()) == (int)CMethodGUIBase.eButtonStatus.Display;
            if (!waiting)
            {
               System.Threading.Thread.Sleep(20);
               continue;
            }
            string edit = null;
            if ((visible & CMethodGUIBase.eVisibleElems.Choices) != 0)
            {
               string[] choices = Gui(driver, CMethodGUIBase.eMGUIParams.__DDC__MethodGUI_Choices__ParamValueAttr).GetValueString().Split(';');
               for (int i = 0; i < choices.Length; i++)
                  output.WriteLine("  " + (i + 1) + ": " + choices[i]);
            }
            if ((visible & CMethodGUIBase.eVisibleElems.Edit) != 0)
            {
               edit = Gui(driver, CMethodGUIBase.eMGUIParams.__DDC__MethodGUI_EditField_VarName__ParamValueAttr).GetValueString();
               eParamIdx editParam = (eParamIdx)Enum.Parse(typeof(eParamIdx), edit);
               output.WriteLine("  value (now " + driver.AttributeComputation.DeviceInteraction.DevParameterGetValue(editParam, EditSide(driver, editParam)).GetValueString() + "):");
            }
            string answer = input.ReadLine();
            if (answer == null || answer.Trim() == "abort")
               SetGui(driver, CMethodGUIBase.eMGUIParams.__DDC__MethodGUI_ButtonBarAbort_Enum__ParamValueAttr, (int)CMethodGUIBase.eButtonStatus.Activated);
            else
            {
               answer = answer.Trim();
               if ((visible & CMethodGUIBase.eVisibleElems.Choices) != 0)
               {
                  int choice;
                  int count = Gui(driver, CMethodGUIBase.eMGUIParams.__DDC__MethodGUI_Choices__ParamValueAttr).GetValueString().Split(';').Length;
                  if (answer == "")
                     choice = 1;
                  else if (!int.TryParse(answer, out choice) || choice < 1 || choice > count)
                  {
                     output.WriteLine("not a choice: " + answer);
                     continue;
                  }
                  SetGui(driver, CMethodGUIBase.eMGUIParams.__DDC__MethodGUI_ChoicesResult__ParamValueAttr, choice);
               }
               if (edit != null && answer != "")
               {
                  eParamIdx editParam = (eParamIdx)Enum.Parse(typeof(eParamIdx), edit);
                  try
                  {
                     driver.AttributeComputation.DeviceInteraction.SetValue(editParam, EditSide(driver, editParam), answer, null);
                  }
                  catch (Exception e) when (e is FormatException || e is OverflowException)
                  {
                     output.WriteLine("not a value: " + answer);
                     continue;
                  }
               }
               SetGui(driver, CMethodGUIBase.eMGUIParams.__DDC__MethodGUI_DialogButton1_Enum__ParamValueAttr, (int)CMethodGUIBase.eButtonStatus.Activated);
            }
            while (result == null && (Convert.ToInt32(Gui(driver, CMethodGUIBase.eMGUIParams.__DDC__MethodGUI_DialogButton1_Enum__ParamValueAttr).GetValueAnyType()) == (int)CMethodGUIBase.eButtonStatus.Activated
               || Convert.ToInt32(Gui(driver, CMethodGUIBase.eMGUIParams.__DDC__MethodGUI_ButtonBarAbort_Enum__ParamValueAttr).GetValueAnyType()) == (int)CMethodGUIBase.eButtonStatus.Activated))
               System.Threading.Thread.Sleep(20);
         }
         driver.AttributeComputation.StopObserve(promptAttr, eOnOfflineIdx.DEVICE_OFFLINE, showPrompt);
         return "method " + name + (result == eMethodExecStatus.SUCCEEDED ? " succeeded" : " failed");
      }

      /// <summary>A local (the edit field of a method) lives with the dialog on the offline side.</summary>
      private static eOnOfflineIdx EditSide(CDeviceDriver driver, eParamIdx param)
      {
         return CAttributeIdx.allParams_const[(int)param].address == null ? eOnOfflineIdx.DEVICE_OFFLINE : driver.Side;
      }

      private static string Execute(CDeviceDriver driver, string command, string name, string value)
      {
         short id = CAttributeIdTable.GetTLOId(name);
         eParamIdx param = CDeviceDriver.FindParameter(name);
         switch (command)
         {
            case "id":
               int firstAttr;
               if (id == 0)
                  return "unknown name " + name;
               if (CAttributeIdTable.TryGetFirstAttribute(id, out firstAttr))
                  return name + ": id " + id + ", first attribute " + firstAttr;
               return name + ": id " + id + ", no attributes";
            case "online":
               bool read = driver.GoOnline();
               eParamIdx identCheck = CDeviceDriver.FindParameter("__DDC_ADDONS.0.__DDC__IDENTCHECKRESULT");
               uint result = Convert.ToUInt32(driver.ReadParameter(identCheck).GetValueAnyType());
               CAttrValueEnumList results = (CAttrValueEnumList)driver.GetAttribute(CAttributeIdTable.GetTLOId("__DDC_ADDONS.0.__DDC__IDENTCHECKRESULT"), (int)eAttributeBaseIdx.EnumerationList);
               int item = results.GetItem_ItemNo(result);
               string text = item < 0 ? "" : ((CAttrValueStringId)driver.AttributeComputation.AttributeGetValue((eAttributeIdx)results.GetItem_Label((ushort)item), driver.Side)).GetValue();
               return (read ? "online" : "online, but the device did not answer every read") + ", ident check " + result + ": " + text;
            case "download":
               return driver.Download() ? "downloaded" : "download failed";
            case "upload":
               return driver.Upload() ? "uploaded" : "upload failed";
            case "offline":
               driver.GoOffline();
               return "offline";
            case "read":
               if (param == eParamIdx.noParamIdx)
                  return "not a parameter: " + name;
               return name + " = " + driver.ReadParameter(param).GetValueString() + " (" + driver.GetParameterFlags(param) + ")";
            case "write":
               if (param == eParamIdx.noParamIdx)
                  return "not a parameter: " + name;
               try
               {
                  return driver.WriteParameter(param, value) ? "written" : "refused by the device (response code " + driver.AttributeComputation.DeviceInteraction.DevParameterGetResponsecode(param) + ")";
               }
               catch (Exception e) when (e is FormatException || e is OverflowException)
               {
                  return "not a value: " + value;
               }
            case "show":
               if (id == 0)
                  return "unknown name " + name;
               CAttrValueBoolean valid = driver.GetAttribute(id, (int)eAttributeBaseIdx.Validity) as CAttrValueBoolean;
               CAttrValueHandling handling = driver.GetAttribute(id, (int)eAttributeBaseIdx.Handling) as CAttrValueHandling;
               CAttrValueStringId unit = driver.GetAttribute(id, (int)eAttributeBaseIdx.ParamViewUnitId) as CAttrValueStringId;
               return name + ": " + (valid == null || valid.GetValue() ? "valid" : "not valid")
                  + ", handling " + (handling == null ? "-" : handling.value.ToString())
                  + ", unit " + (unit == null ? "-" : unit.GetValue());
            case "menu":
               CAttrValueListValueBase items = driver.GetAttribute(id, (int)eAttributeBaseIdx.MenuItems) as CAttrValueListValueBase;
               if (items == null)
                  return "not a computed menu: " + name;
               string shown = "";
               for (ushort i = 0; i < items.GetItemCount(); i++)
                  if ((items.GetItem_Flags(i, driver, driver.Side) & tListItemFlags.ListValueFlg_Dynamic) != 0)
                     shown += " " + i;
               return name + ": items shown:" + shown;
            case "methods":
               string names = "";
               foreach (DeviceDriver.DDMethods.CDDMethod.tMethod_const m in DeviceDriver.DDMethods.CDDMethod.allMethods_const)
                  names += m.name + Environment.NewLine;
               return names.TrimEnd();
            case "run":
               return Run(driver, name, Console.In, Console.Out);
            default:
               return "unknown command " + command;
         }
      }
   }
}
