using System.Collections.Generic;
using System.Threading;
using DeviceDriver.AttributeIdTable;
using log4net;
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
      private static readonly ILog log = LogManager.GetLogger(typeof(CProducerConsumer));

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

      /// <summary>
      /// Runs the device method of this definition attribute without a dialog and waits for it;
      /// true when it succeeded.
      /// </summary>
      internal bool ExecuteMethod(eAttributeIdx attr, eOnOfflineIdx idx)
      {
         eMethodExecStatus result = eMethodExecStatus.FAILED;
         using (ManualResetEvent done = new ManualResetEvent(false))
         {
            TriggerMethodExecute(attr, idx, false, false, status => { result = status; done.Set(); });
            done.WaitOne();
         }
         return result == eMethodExecStatus.SUCCEEDED;
      }

      /// <summary>
      /// Runs the methods of an action list (CAttrValueActions) in their order; stops at the first
      /// that fails and answers false. An attribute that holds no action list runs nothing.
      /// </summary>
      internal bool ExecuteActions(eAttributeIdx listAttr, eOnOfflineIdx idx)
      {
         CAttrValueActions actions = AttributeGetValue(listAttr, idx) as CAttrValueActions;
         if (actions == null)
            return true;
         for (ushort i = 0; i < actions.GetItemCount(); i++)
         {
            log.Info("action " + actions.GetItemAttribute_Name(i) + " (" + listAttr + ")");
            if (!ExecuteMethod(CAttributeIdTable.GetTLOAttributeId(actions.GetItemAttribute_TLOId(i), (int)eAttributeBaseIdx.MethodDefinition), idx))
               return false;
         }
         return true;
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
