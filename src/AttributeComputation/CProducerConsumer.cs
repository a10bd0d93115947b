using System.Collections.Generic;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.Types;
using SDKFFPROTOCOLLib;
using Types;

namespace DeviceDriver.AttributeComputation
{
   /// <summary>
   /// The attribute computation of one driver: the attributes are produced by the computations
   /// and the device interaction, and consumed by observers and device methods.
   /// </summary>
   public class CProducerConsumer : CAttributeComputation
   {
      internal CProducerConsumer(ISDKFFFmsService service)
      {
         m_DeviceInteraction = new CDeviceInteraction(service, this);
      }

      /// <summary>The observer is called whenever the attribute is told to its observers.</summary>
      internal void StartObserve(eAttributeIdx attr, eOnOfflineIdx idx, tObserverCallBack observer)
      {
         lock (m_Observers)
         {
            List<tObserverCallBack> list;
            if (!m_Observers[(int)idx].TryGetValue(attr, out list))
               m_Observers[(int)idx][attr] = list = new List<tObserverCallBack>();
            list.Add(observer);
         }
      }

      /// <summary>
      /// Starts the device method of this definition attribute on its own thread; the callback
      /// gets SUCCEEDED or FAILED when it has ended.
      /// </summary>
      internal void TriggerMethodExecute(eAttributeIdx attr, eOnOfflineIdx idx, bool allowGUIAccess, bool allowGUILock, tMethodExecCallBack callback)
      {
         tStartCompute method = DDMethods.CDDMethod.GetMethod(attr);
         if (method == null)
         {
            CDeviceDriver.Fail("no device method at " + attr, null);
            callback?.Invoke(eMethodExecStatus.FAILED);
            return;
         }
         new DDMethods.CDDMethodThread(method, this, attr, idx, allowGUIAccess, allowGUILock, callback);
      }

      internal void StopObserve(eAttributeIdx attr, eOnOfflineIdx idx, tObserverCallBack observer)
      {
         lock (m_Observers)
         {
            List<tObserverCallBack> list;
            if (m_Observers[(int)idx].TryGetValue(attr, out list))
               list.Remove(observer);
         }
      }
   }
}
