// Stand-in for the fieldbus protocol library: the request interfaces that the driver's request
// objects (src/SDKFFProtocolLib) implement, and the service that carries them to a device.

namespace SDKFFPROTOCOLLib
{
   public interface ISDKFFFmsWriteIndexRequest
   {
      uint VfdHandle { get; set; }
      object RequestData { get; set; }
      object RequestDataByteArray { get; set; }
      uint Index { get; set; }
   }

   public interface ISDKFFFmsWriteSubIndexRequest : ISDKFFFmsWriteIndexRequest
   {
      uint SubIndex { get; set; }
   }

   public enum enumSDKFFFmsOdAccessSpecificationType
   {
      ByIndex = 0,
      ByName = 1
   }

   public interface ISDKFFFmsGetOdRequest
   {
      string Name { get; set; }
      enumSDKFFFmsOdAccessSpecificationType Type { get; set; }
      uint VfdHandle { get; set; }
      bool StartFlag { get; set; }
      bool AllAttributes { get; set; }
      object ReplyData { get; set; }
      bool MoreFollows { get; set; }
      uint Index { get; set; }
      uint NumObjectDescriptions { get; set; }
   }

   /// <summary>
   /// The services of one virtual field device. Each call answers 0, or the fieldbus error code
   /// of the failed service.
   /// </summary>
   public interface ISDKFFFmsService
   {
      int Read(uint vfdHandle, uint index, uint subIndex, out byte[] data);
      int WriteIndex(ISDKFFFmsWriteIndexRequest request);
      int WriteSubIndex(ISDKFFFmsWriteSubIndexRequest request);
      int GetOD(ISDKFFFmsGetOdRequest request);
   }
}
