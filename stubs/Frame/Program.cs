// Stand-in for the frame application that loads the driver: a console program that creates the
// driver for the simulated field device and passes it one command a line from standard input.
using System;
using DeviceDriver;
using DeviceDriver.AttributeIdTable;
using SDKFFPROTOCOLLib;

namespace Frame
{
   internal static class Program
   {
      private static int Main()
      {
         CSimulatedFieldDevice device = new CSimulatedFieldDevice();
         CDeviceDriver driver = new CDeviceDriver(device);
         string line;
         while ((line = Console.ReadLine()) != null)
         {
            string[] words = line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
               continue;
            string arg = words.Length > 1 ? words[1] : "";
            switch (words[0])
            {
               case "quit":
                  return 0;
               case "id":
                  short id = CAttributeIdTable.GetTLOId(arg);
                  int firstAttr;
                  if (id == 0)
                     Console.WriteLine("unknown name " + arg);
                  else if (CAttributeIdTable.TryGetFirstAttribute(id, out firstAttr))
                     Console.WriteLine(arg + ": id " + id + ", first attribute " + firstAttr);
                  else
                     Console.WriteLine(arg + ": id " + id + ", no attributes");
                  break;
               default:
                  Console.WriteLine("unknown command " + words[0]);
                  break;
            }
         }
         return 0;
      }
   }
}
