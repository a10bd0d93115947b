using System;
using System.Runtime.CompilerServices;
using System.Threading;
using DeviceDriver.AttributeComputation;
using DeviceDriver.AttributeIdTable;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.Types;
using log4net;
using SDKFFPROTOCOLLib;
using Types;

[assembly: InternalsVisibleTo("Frame")]
[assembly: InternalsVisibleTo("DeviceDriver.Tests")]

namespace DeviceDriver
{
   /// <summary>
   /// The driver for one device, as the frame application creates it: its attribute computation
   /// with the device interaction, connected to the device through the fieldbus protocol library.
   /// </summary>
   public class CDeviceDriver : DeviceDriverAccess.IDeviceDriver
   {
      private static readonly ILog log = LogManager.GetLogger(typeof(CDeviceDriver));

      public enum eExecutionMode
      {
         ConstructedNotStartedMode,
         NormalRunningMode,
         MethodExecutionMode,
         IdentCheckMode
      }

      internal readonly CProducerConsumer AttributeComputation;

      /// <summary>The side the frame works on.</summary>
      internal eOnOfflineIdx Side { get; private set; }

      /// <summary>Set when the computations of the online side have run after going online.</summary>
      internal readonly ManualResetEvent OnlineComputed = new ManualResetEvent(false);

      public CDeviceDriver(ISDKFFFmsService service)
      {
         AttributeComputation = new CProducerConsumer(service);
         AttributeComputation.SetExecutionMode(eExecutionMode.NormalRunningMode);
         AttributeComputation.DeviceInteraction.SetExecutionMode(eExecutionMode.NormalRunningMode);
         AttributeComputation.ComputeAll(eOnOfflineIdx.DEVICE_OFFLINE);
      }

      private CDeviceInteraction DeviceInteraction
      {
         get { return AttributeComputation.DeviceInteraction; }
      }

      /// <summary>
      /// Connects to the device: finds its blocks, reads every parameter into the online values
      /// and runs the online computations in the background.
      /// </summary>
      internal bool GoOnline()
      {
         if (!DeviceInteraction.ReadBlockDirectory())
            return false;
         bool read = true;
         foreach (CAttributeIdx.tParam_const p in CAttributeIdx.allParams_const)
            read &= DeviceInteraction.ReadFromDevice(p.param);
         Side = eOnOfflineIdx.DEVICE_ONLINE;
         SetExecutionMode(eExecutionMode.IdentCheckMode);
         AttributeComputation.ExecuteMethod(DDMethods.CDDMethod.GetMethodAttribute("__DDC_ADDONS.0.METHOD.__DDC__PERFORMIDENTCHECK"), Side);
         SetExecutionMode(eExecutionMode.NormalRunningMode);
         OnlineComputed.Reset();
         new Thread(() =>
         {
            AttributeComputation.ComputeAll(eOnOfflineIdx.DEVICE_ONLINE);
            OnlineComputed.Set();
         }) { IsBackground = true }.Start();
         return read;
      }

      private void SetExecutionMode(eExecutionMode mode)
      {
         AttributeComputation.SetExecutionMode(mode);
         DeviceInteraction.SetExecutionMode(mode);
      }

      /// <summary>
      /// Online: the download menu's pre-edit actions, then every offline value that differs
      /// from the device's sent to it, then the menu's post-edit actions. False when an action
      /// fails (the download stops there) or the device refuses a value.
      /// </summary>
      internal bool Download()
      {
         bool ok = false;
         DeviceInteraction.UpDownloadActive = true;
         try
         {
            if (!AttributeComputation.ExecuteActions(eAttributeIdx.attrIdx___DDC_addons_0_MENU2___DDC__download_menu_cil_pre_edit_actions_attr, eOnOfflineIdx.DEVICE_ONLINE))
               return false;
            ok = true;
            foreach (CAttributeIdx.tParam_const p in CAttributeIdx.allParams_const)
            {
               if (p.address == null || p.access != eAccessType.READWRITE)
                  continue;
               byte[] offline = DeviceInteraction.DevParameterGetValue(p.param, eOnOfflineIdx.DEVICE_OFFLINE).GetValueBytes();
               byte[] online = DeviceInteraction.DevParameterGetValue(p.param, eOnOfflineIdx.DEVICE_ONLINE).GetValueBytes();
               if (Convert.ToBase64String(offline) == Convert.ToBase64String(online))
                  continue;
               log.Info("download " + p.param);
               DeviceInteraction.SetValue(p.param, eOnOfflineIdx.DEVICE_ONLINE, offline, null);
               ok &= (GetParameterFlags(p.param) & tParamFlags.DEVICEVALUE_ERROR) == 0;
            }
            return AttributeComputation.ExecuteActions(eAttributeIdx.attrIdx___DDC_addons_0_MENU2___DDC__download_menu_cil_post_edit_actions_attr, eOnOfflineIdx.DEVICE_ONLINE) && ok;
         }
         finally
         {
            DeviceInteraction.UpDownloadActive = false;
         }
      }

      /// <summary>
      /// The upload menu's pre-edit actions, every parameter read from the device into its offline
      /// value, then the menu's post-edit actions.
      /// </summary>
      internal bool Upload()
      {
         DeviceInteraction.UpDownloadActive = true;
         DeviceInteraction.RefreshMode = eRefreshDestroyMode.REFRESH_WITHOUT_DESTROY;
         try
         {
            if (!AttributeComputation.ExecuteActions(eAttributeIdx.attrIdx___DDC_addons_0_MENU3___DDC__upload_menu_cil_pre_edit_actions_attr, eOnOfflineIdx.DEVICE_OFFLINE))
               return false;
            bool ok = true;
            foreach (CAttributeIdx.tParam_const p in CAttributeIdx.allParams_const)
            {
               if (p.address == null)
                  continue;
               if (DeviceInteraction.ReadFromDevice(p.param))
                  DeviceInteraction.SetValue(p.param, eOnOfflineIdx.DEVICE_OFFLINE, DeviceInteraction.DevParameterGetValue(p.param, eOnOfflineIdx.DEVICE_ONLINE).GetValueBytes(), null);
               else
                  ok = false;
            }
            return AttributeComputation.ExecuteActions(eAttributeIdx.attrIdx___DDC_addons_0_MENU3___DDC__upload_menu_cil_post_edit_actions_attr, eOnOfflineIdx.DEVICE_OFFLINE) && ok;
         }
         finally
         {
            DeviceInteraction.RefreshMode = eRefreshDestroyMode.REFRESH_WITH_DESTROY;
            DeviceInteraction.UpDownloadActive = false;
         }
      }

      internal void GoOffline()
      {
         Side = eOnOfflineIdx.DEVICE_OFFLINE;
      }

      /// <summary>The parameter with this DD name, or noParamIdx.</summary>
      internal static eParamIdx FindParameter(string ddName)
      {
         short tlo = CAttributeIdTable.GetTLOId(ddName);
         foreach (CAttributeIdx.tParam_const p in CAttributeIdx.allParams_const)
            if (tlo != 0 && p.tlo_id == tlo)
               return p.param;
         return eParamIdx.noParamIdx;
      }

      /// <summary>
      /// The parameter's value on the current side; online it is read from the device first.
      /// </summary>
      internal IParamValue ReadParameter(eParamIdx param)
      {
         if (Side == eOnOfflineIdx.DEVICE_ONLINE)
         {
            DeviceInteraction.Destroy(param, Side);
            for (int i = 0; i < 1000 && (DeviceInteraction.DevParameterGetFlags(param) & tParamFlags.DEVICEVALUE_INPROCESS) != 0; i++)
               Thread.Sleep(10);
         }
         return DeviceInteraction.DevParameterGetValue(param, Side);
      }

      internal tParamFlags GetParameterFlags(eParamIdx param)
      {
         return DeviceInteraction.DevParameterGetFlags(param);
      }

      /// <summary>
      /// Sets the parameter on the current side from its text; online it is written to the
      /// device. False when the device refuses it.
      /// </summary>
      internal bool WriteParameter(eParamIdx param, string value)
      {
         DeviceInteraction.SetValue(param, Side, value, null);
         return Side == eOnOfflineIdx.DEVICE_OFFLINE || (GetParameterFlags(param) & tParamFlags.DEVICEVALUE_ERROR) == 0;
      }

      /// <summary>
      /// An attribute of the object with this id on the current side, computed if need be; null
      /// when the object or the attribute does not exist.
      /// </summary>
      internal IAttributeValueBase GetAttribute(short tloId, int offset)
      {
         int first;
         if (!CAttributeIdTable.TryGetFirstAttribute(tloId, out first))
            return null;
         return AttributeComputation.AttributeGetValue((eAttributeIdx)(first + offset), Side);
      }

      /// <summary>
      /// Starts the device method of this DD name on the current side with its dialog; false when
      /// there is no such method. The callback gets its outcome.
      /// </summary>
      internal bool RunMethod(string ddName, tMethodExecCallBack callback)
      {
         eAttributeIdx attr = DDMethods.CDDMethod.GetMethodAttribute(ddName);
         if (attr == eAttributeIdx.None)
            return false;
         AttributeComputation.TriggerMethodExecute(attr, Side, true, true, callback);
         return true;
      }

      /// <summary>The bytes of a string (code page 1252).</summary>
      internal static object ConvertStringToByteArray(string value)
      {
         return System.Text.Encoding.GetEncoding(1252).GetBytes(value);
      }

      internal static string ConvertByteArrayToString(byte[] value)
      {
         return System.Text.Encoding.GetEncoding(1252).GetString(value);
      }

      /// <summary>
      /// Reports a failure that the caller goes on from.
      /// </summary>
      internal static void Fail(string message, ILog logger)
      {
         (logger ?? log).Error(message);
      }

      internal static void Assert(bool condition, string message, ILog logger)
      {
         if (!condition)
            Fail(message, logger);
      }
   }
}
