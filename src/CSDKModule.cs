using System;
using log4net;

namespace DeviceDriver
{
   /// <summary>
   /// The driver's side of the frame application: messages to the user and the lock of the
   /// frame's user interface while a device method runs with its dialog.
   /// </summary>
   public class CSDKModule
   {
      private static readonly ILog log = LogManager.GetLogger(typeof(CSDKModule));

      /// <summary>Each message to the user, as the frame shows it.</summary>
      internal event Action<string> Message;

      /// <summary>True while a method has locked the frame's user interface.</summary>
      internal bool GUILocked { get; private set; }

      internal void ErrorMessage(string message)
      {
         log.Error(message);
         Message?.Invoke("error: " + message);
      }

      internal void Acknowledge(string message)
      {
         log.Info(message);
         Message?.Invoke(message);
      }

      /// <summary>Whether the frame asked to abort while offline: it never does.</summary>
      internal bool isOfflineAborted()
      {
         return false;
      }

      internal void PerformLockGUI()
      {
         GUILocked = true;
      }

      internal void PerformUnlockGUI()
      {
         GUILocked = false;
      }
   }
}
