namespace DeviceDriver.SDKFFProtocolLib
{
   /// <summary>
   /// Common base of the request objects handed to the fieldbus protocol library. The library
   /// reports a service error as the result of the call that issues the request.
   /// </summary>
   public class CSDKFFFmsServiceError
   {
   }
}
