namespace DeviceDriver.Types
{
   /// <summary>
   /// How a refresh relation treats the parameters that depend on a changed one.
   /// </summary>
   public enum eRefreshDestroyMode
   {
      REFRESH_WITH_DESTROY = 0,
      /// <summary>The dependent parameters are left as they are (no re-read).</summary>
      REFRESH_WITHOUT_DESTROY = 1
   }
}
