/*
 * Lists the return codes of the device description services as one uint enumeration: zero is
 * success, and every other value from 1 to 60, with no gap, names a distinct error.
 */
namespace ddl
{
   /// <summary>
   /// Return codes of the device description services, in the order of the fieldbus error codes
   /// whose texts mapErrorCode2Text gives.
   /// </summary>
   internal static class ddldefs
   {
      /// <summary>
      /// The uint base matches the response codes that CDeviceInteraction keeps per parameter,
      /// which it gets by casting the service's int result to uint.
      /// </summary>
      internal enum RETURN_CODE : uint
      {
         /// <summary>
         /// Zero is the one success code, and the services in CDeviceInteraction likewise treat a
         /// result of 0 as success and any other value as an error code.
         /// </summary>
         SUCCESS = 0,
         E_DDS_INVALID_DESCRIPTOR = 1,
         E_DDS_NOT_FOUND = 2,
         E_DDS_MULTIPLE = 3,
         E_DDS_TIMEOUT = 4,
         E_DDS_BAD_ARGUMENT = 5,
         E_DDS_RESOURCES = 6,
         E_DDS_BUFFER_TOO_SMALL = 7,
         E_DDS_CONFIG_ERROR = 8,
         E_DDS_SYMBOL_FILE_NOT_FOUND = 9,
         E_DDS_CONCURRENCY_FULL = 10,
         /// <summary>
         /// Eleven is also the number that CDeviceInteraction returns as E_COMM_ERROR when a
         /// block's start index is unknown, so such a parameter reports this code as its response
         /// code.
         /// </summary>
         E_DDS_COMMUNICATION_ERROR = 11,
         E_DDS_OBSOLETE_DESCRIPTOR = 12,
         E_DDS_SERVER_STATUS = 13,
         E_DDS_OBSOLETE_DEVICE = 14,
         E_DDS_VCR_FULL = 15,
         E_DDS_LINKAGE_FULL = 16,
         E_DDS_TREND_FULL = 17,
         E_DDS_DEVICE_NOT_CLEARED = 18,
         E_DDS_PUB_VCR_NO_CFG = 19,
         E_DDS_LAS_SCHED_FULL = 20,
         E_DDS_FB_SCHED_FULL = 21,
         E_DDS_NOT_A_MASTER = 22,
         E_DDS_SCHED_NOT_IN_DEVICE = 23,
         E_DDS_DD_LOOKUP_FAILED = 24,
         E_DDS_DD_LOAD_FAILED = 25,
         E_DDS_DD_NOT_SUPPORTED = 26,
         E_DDS_INVALID_ORDINAL_NUMBER = 27,
         E_DDS_SM_NOT_OPERATIONAL = 28,
         E_DDS_SM_NOT_INITIALIZED = 29,
         E_DDS_UNDEFINED_OBJECT = 30,
         E_DDS_OUT_OF_MEMORY = 31,
         E_DDS_OBJECT_STATE_CONFLICT = 32,
         E_DDS_ILLEGAL_PARAMETER = 33,
         E_DDS_OBJECT_ACCESS_DENIED = 34,
         E_DDS_OBJECT_ACCESS_UNSUPPORTED = 35,
         E_DDS_ACCESS_ELEMENT_UNSUPPORTED = 36,
         E_DDS_ILLEGAL_PARAMETER_VALUE = 37,
         E_DDS_EXCEEDS_LIMIT = 38,
         E_DDS_ILLEGAL_WRITE_MODE = 39,
         E_DDS_ILLEGAL_WRITE = 40,
         E_DDS_ILLEGAL_WRITE_STATIC = 41,
         E_DDS_BLOCK_INSTANTIATION_FAILURE = 42,
         E_DDS_BLOCK_DELETION_FAILURE = 43,
         E_DDS_ALARM_ACKNOWLEDGED = 44,
         E_DDS_SERVER_CONNECTION_LOST = 45,
         E_DDS_OTHER = 46,
         E_DDS_BAD_DEVICE_DATA = 47,
         E_DDS_TOO_MANY_ENTRIES_SPECIFIED = 48,
         E_DDS_PARTIAL_CONFIGURATION = 49,
         E_DDS_DEVICE_CHANGED = 50,
         E_DDS_OBSOLETE_BLOCK = 51,
         E_DDS_APPLICATION_UNREACHABLE = 52,
         E_DDS_VFD_CHANGED = 53,
         E_DDS_NETWORK_DISTURBED = 54,
         E_DDS_ALREADY_EXECUTING = 55,
         E_DDS_RUNTIME_ERROR = 56,
         E_DDS_BUFFER_TOO_LARGE = 57,
         E_DDS_ASSEMBLY_OBJECT_FULL = 58,
         E_DDS_INVALID_INTERFACE = 59,
         E_DDS_ACTION_OBJECTS_UNSUPPORTED = 60
      }
   }
}
