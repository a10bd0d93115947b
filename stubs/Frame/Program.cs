// Stand-in for the frame application that loads the driver: a console program that creates the
// driver for the simulated field device and passes it one command a line from standard input.
using System;
using System.Runtime.CompilerServices;
using DeviceDriver;
using DeviceDriver.AttributeIdTable;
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
         }
         return device;
      }

      private static int Main()
      {
         CDeviceDriver driver = new CDeviceDriver(CreateDevice());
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
               return driver.GoOnline() ? "online" : "online, but the device did not answer every read";
            case "offline":
               driver.GoOffline();
               return "offline";
            case "read":
               if (param == eParamIdx.noParamIdx)
                  return "not a parameter: " + name;
               string text = driver.ReadParameter(param).GetValueString();
               return name + " = " + text + " (" + driver.GetParameterFlags(param) + ")";
            case "write":
               if (param == eParamIdx.noParamIdx)
                  return "not a parameter: " + name;
               return driver.WriteParameter(param, value) ? "written" : "refused by the device (response code " + driver.AttributeComputation.DeviceInteraction.DevParameterGetResponsecode(param) + ")";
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
            default:
               return "unknown command " + command;
         }
      }
   }
}
