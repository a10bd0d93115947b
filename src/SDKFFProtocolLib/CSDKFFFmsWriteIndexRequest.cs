/*
 * Holds the parameters of a write-by-index request as plain get/set state: a VFD handle, an object
 * index and the data to write. Error state comes from CSDKFFFmsServiceError. No property checks or
 * converts its input except the byte-array view of the data.
 */
using SDKFFPROTOCOLLib;

namespace DeviceDriver.SDKFFProtocolLib
{
   public class CSDKFFFmsWriteIndexRequest : CSDKFFFmsServiceError, ISDKFFFmsWriteIndexRequest 
   {
      private static readonly log4net.ILog log = 
         log4net.LogManager.GetLogger(typeof(CSDKFFFmsWriteIndexRequest) );

      private uint m_VfdHandle;
      private uint m_Index;
      /// <summary>
      /// Shared by RequestData and RequestDataByteArray, so a value set through either one is read
      /// back through both.
      /// </summary>
      private object m_RequestData;

      #region constructors
      public CSDKFFFmsWriteIndexRequest()
      {
         m_VfdHandle = 0;
         m_RequestData = null;
         m_Index = 0;
      }
      #endregion

      #region ISDKFFFmsWriteIndexRequest Members

      public uint VfdHandle
      {
         get
         {
            return m_VfdHandle;
         }
         set
         {
            m_VfdHandle = value;
         }
      }

      public object RequestData
      {
         get
         {
            return m_RequestData;
         }
         set
         {
            m_RequestData = value;
         }
      }

      public object RequestDataByteArray
      {
         get
         {
            // Casts the stored object to byte[]. Null passes through, and any other non-byte-array
            // object throws InvalidCastException here rather than in the setter, which accepts any
            // object.
            return (byte[])m_RequestData;
         }
         set
         {
            m_RequestData = value;
         }
      }

      public uint Index
      {
         get
         {
            return m_Index;
         }
         set
         {
            m_Index = value;
         }
      }

      #endregion
   }
}
