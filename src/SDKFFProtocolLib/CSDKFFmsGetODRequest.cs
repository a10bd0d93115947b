/*
 * Holds the values of a get-object-dictionary request as plain properties over private fields,
 * with error state inherited from CSDKFFFmsServiceError. Handle, start flag, all-attributes flag,
 * index, name and access type sit beside reply data, a more-follows flag and a count of object
 * descriptions in one object. Every property just stores or returns its field, with no checks and
 * no links between properties, so they can be set in any order.
 */
using SDKFFPROTOCOLLib;

namespace DeviceDriver.SDKFFProtocolLib
{
   public class CSDKFFmsGetODRequest : CSDKFFFmsServiceError,ISDKFFFmsGetOdRequest
   {
      private static readonly log4net.ILog log = 
         log4net.LogManager.GetLogger( typeof(CSDKFFmsGetODRequest) );

      private uint _VfdHandle;
      private bool _StartFlag;
      private bool _AllAttributes;
      /// <summary>
      /// Backs the ReplyData property; the field spelling differs from the property name, but both
      /// refer to this one object.
      /// </summary>
      private object _ReplayData;
      private bool _MoreFollows;
      private uint _Index;
      private uint _NumObjectDescriptions;

      /// <summary>
      /// Name and Type are not assigned in the constructor, so they start as null and as the enum's
      /// zero value.
      /// </summary>
      private string _Name;
      private SDKFFPROTOCOLLib.enumSDKFFFmsOdAccessSpecificationType _Type;



      #region constructors
      /// <summary>
      /// Sets numbers to 0, flags to false and reply data to null. These match the CLR field
      /// defaults, so the assignments only make the start state explicit.
      /// </summary>
      public CSDKFFmsGetODRequest()
      {
         _VfdHandle = 0;
         _StartFlag = false;
         _AllAttributes = false;
         _ReplayData = null;
         _MoreFollows = false;
         _Index = 0;
         _NumObjectDescriptions = 0;

      }
      #endregion
      #region ISDKFFFmsGetOdRequest Members

      public string Name
      {
         get
         {
            return _Name;
         }
         set
         {
            _Name = value;
         }
      }

      public SDKFFPROTOCOLLib.enumSDKFFFmsOdAccessSpecificationType Type
      {
         get
         {
            return _Type;
         }
         set
         {
            _Type = value;
         }
      }

      public uint VfdHandle
      {
         get
         {
            return _VfdHandle;
         }
         set
         {
            _VfdHandle = value;
         }
      }

      public bool StartFlag
      {
         get
         {
            return _StartFlag;
         }
         set
         {
            _StartFlag = value;
         }
      }

      public bool AllAttributes
      {
         get
         {
            return _AllAttributes;
         }
         set
         {
            _AllAttributes = value;
         }
      }

      public object ReplyData
      {
         get
         {
            return _ReplayData;
         }
         set
         {
            _ReplayData = value;
         }
      }

      public bool MoreFollows
      {
         get
         {
            return _MoreFollows;
         }
         set
         {
            _MoreFollows = value;
         }
      }
 
       public uint Index
      {
         get
         {
            return _Index;
         }
         set
         {
            _Index = value;
         }
      }
      public uint NumObjectDescriptions
      {
         get
         {
            return _NumObjectDescriptions;
         }
         set
         {
            _NumObjectDescriptions = value;
         }
      }
      #endregion
   }
}
