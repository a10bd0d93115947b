/*
 * Gives each test its own driver on its own simulated device, built by the same CreateDevice that
 * the console program uses. Parameters are named by their DD names. Read and Write go through the
 * driver, while DeviceValue and SetDeviceValue work on the device's bytes directly. They find the
 * index by asking the device for the block's start with GetOD and adding the parameter's relative
 * index. WaitFor polls for results that the driver produces on another thread.
 */
using System;
using System.Threading;
using DeviceDriver.SDKFFProtocolLib;
using DeviceDriver.Types;
using SDKFFPROTOCOLLib;

namespace DeviceDriver.Tests
{
   /// <summary>
   /// A driver on the simulated device, as the frame creates them.
   /// </summary>
   internal class Driver
   {
      /// <summary>
      /// The field initializer runs before the constructor, so Device already exists when Drv is
      /// created on it.
      /// </summary>
      internal readonly CSimulatedFieldDevice Device = Frame.Program.CreateDevice();
      internal readonly CDeviceDriver Drv;

      internal Driver()
      {
         Drv = new CDeviceDriver(Device);
      }

      internal static eParamIdx P(string ddName)
      {
         return CDeviceDriver.FindParameter(ddName);
      }

      internal string Read(string ddName)
      {
         return Drv.ReadParameter(P(ddName)).GetValueString();
      }

      internal bool Write(string ddName, string value)
      {
         return Drv.WriteParameter(P(ddName), value);
      }

      /// <summary>Index and subindex of the parameter in the device.</summary>
      internal void Address(string ddName, out uint index, out uint subIndex)
      {
         // The absolute index is the block's start plus the relative index. For example,
         // CreateDevice starts the first block it meets at 1000 and the next at 1200, so relative
         // index 5 in the second block is 1205. The result code of GetOD is not checked.
         CCommAddress a = CAttributeIdx.allParams_const[(int)P(ddName)].address;
         CSDKFFmsGetODRequest request = new CSDKFFmsGetODRequest();
         request.Type = enumSDKFFFmsOdAccessSpecificationType.ByName;
         request.Name = a.Block;
         Device.GetOD(request);
         index = request.Index + a.RelativeIndex;
         subIndex = a.SubIndex;
      }

      internal byte[] DeviceValue(string ddName)
      {
         uint index, sub;
         Address(ddName, out index, out sub);
         return Device.GetValue(index, sub);
      }

      internal void SetDeviceValue(string ddName, params byte[] value)
      {
         uint index, sub;
         Address(ddName, out index, out sub);
         // Changes the bytes in the device behind the driver and ignores the object's write
         // access.
         Device.SetValue(index, sub, value);
      }

      /// <summary>
      /// Checks the condition every 20 ms and checks once more at the end. With the default of
      /// 15000 ms, that is at most 751 checks.
      /// </summary>
      internal static bool WaitFor(Func<bool> condition, int ms = 15000)
      {
         for (int waited = 0; waited < ms; waited += 20)
         {
            if (condition())
               return true;
            Thread.Sleep(20);
         }
         return condition();
      }
   }
}
