using System.Runtime.CompilerServices;
using log4net;
using SDKFFPROTOCOLLib;

[assembly: InternalsVisibleTo("Frame")]
[assembly: InternalsVisibleTo("DeviceDriver.Tests")]

namespace DeviceDriver
{
   /// <summary>
   /// The driver for one device, as the frame application creates it.
   /// </summary>
   public class CDeviceDriver : DeviceDriverAccess.IDeviceDriver
   {
      private static readonly ILog log = LogManager.GetLogger(typeof(CDeviceDriver));

      private readonly ISDKFFFmsService m_Service;

      public CDeviceDriver(ISDKFFFmsService service)
      {
         m_Service = service;
      }

      /// <summary>
      /// Reports a failure that the caller goes on from.
      /// </summary>
      internal static void Fail(string message, ILog logger)
      {
         (logger ?? log).Error(message);
      }

      internal static void Assert(bool condition, string message, ILog logger)
      {
         if (!condition)
            Fail(message, logger);
      }
   }
}
