/*
 * Extends the write-by-index request with a sub-index, so one object carries the VFD handle,
 * index, sub-index and data. All other state, including the byte-array cast on read, is inherited
 * unchanged.
 */
using SDKFFPROTOCOLLib;

namespace DeviceDriver.SDKFFProtocolLib
{
	public class CSDKFFFmsWriteSubIndexRequest : CSDKFFFmsWriteIndexRequest, ISDKFFFmsWriteSubIndexRequest
	{
      private static readonly log4net.ILog log = 
         log4net.LogManager.GetLogger(typeof(CSDKFFFmsWriteSubIndexRequest) );

      #region attribute
      private uint m_SubIndex;
      #endregion

      #region constructors
      public CSDKFFFmsWriteSubIndexRequest()
		{
         m_SubIndex = 0;
      }
      #endregion

      #region ISDKFFFmsWriteSubIndexRequest Members

      public uint SubIndex
      {
         get
         {
            return m_SubIndex;
         }
         set
         {
            m_SubIndex = value;
         }
      }

      #endregion
   }
}
