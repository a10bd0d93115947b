namespace DeviceDriver.AttributeComputation
{
   // Values of the device's parameters that the handling rules compare with.

   internal enum eDatasetState { DATASETSTATE_INVALID = 0 }

   /// <summary>WRITE_LOCK 1: the write lock lets writes through (CHECKHARDWARELOCK passes).</summary>
   internal enum eWriteLock { WRITE_LOCK_ON = 1 }

   /// <summary>Bit of MODE_BLK.ACTUAL.</summary>
   internal enum eModeBlock2 { MODEBLOCK2_MAN = 0x80 }

   internal enum eDownloadActive { DOWNLOAD_YES = 1 }

   internal enum eUploadActive { UPLOAD_YES = 1 }

   internal enum eMeasurementmode
   {
      MEASUREMENTMODE_PRESSURE_ABSOLUTE = 4,
      MEASUREMENTMODE_PRESSURE_ABSOLUTE_FORMER_FP = 5,
      MEASUREMENTMODE_PRESSURE_PRESSURE = 6,
      MEASUREMENTMODE_PRESSURE_PRESSURE_FORMER_PC = 7
   }

   internal enum eGammalinearisationlevel
   {
      GAMMALINEARISATIONLEVEL_2_BIT = 1,
      GAMMALINEARISATIONLEVEL_3_BIT = 2,
      GAMMALINEARISATIONLEVEL_PCLINEAR = 3
   }

   internal enum eBackgrcalib { BACKGRCALIB_ABMEAS_START = 1 }

   internal enum eLinearisationstartstop { LINEARISATIONSTARTSTOP_START_EXTERNAL_REFERENCE = 2 }
}
