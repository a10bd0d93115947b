using System;
using System.Collections.Generic;
using System.Threading;
using DeviceDriver.AttributeComputation;
using DeviceDriver.AttributeIdTable;
using DeviceDriver.SDKFFProtocolLib;
using DeviceDriver.Types;
using log4net;
using SDKFFPROTOCOLLib;
using Types;

namespace DeviceDriver.DeviceInteraction
{
   /// <summary>
   /// The parameters of the device: their offline values, kept in the driver, and their online
   /// values, read from and written to the device through the fieldbus protocol library.
   /// </summary>
   public class CDeviceInteraction
   {
      private static readonly ILog log = LogManager.GetLogger(typeof(CDeviceInteraction));

      /// <summary>Response code of a service that could not reach the device.</summary>
      private const int E_COMM_ERROR = 11;

      private readonly ISDKFFFmsService m_Service;
      private readonly CProducerConsumer m_AttrComp;
      private readonly IParamValue[][] m_Values = new IParamValue[2][];
      private readonly tParamFlags[] m_Flags;
      private readonly uint[] m_ResponseCodes;
      private readonly Dictionary<string, uint> m_BlockStart = new Dictionary<string, uint>();
      private CDeviceDriver.eExecutionMode m_ExecutionMode = CDeviceDriver.eExecutionMode.ConstructedNotStartedMode;

      internal eRefreshDestroyMode RefreshMode = eRefreshDestroyMode.REFRESH_WITH_DESTROY;

      /// <summary>True while a download or upload transfers the parameters.</summary>
      internal bool UpDownloadActive;

      internal CDeviceInteraction(ISDKFFFmsService service, CProducerConsumer attrComp)
      {
         m_Service = service;
         m_AttrComp = attrComp;
         int count = CAttributeIdx.allParams_const.Length;
         m_Flags = new tParamFlags[count];
         m_ResponseCodes = new uint[count];
         for (int side = 0; side < 2; side++)
         {
            m_Values[side] = new IParamValue[count];
            for (int i = 0; i < count; i++)
               m_Values[side][i] = CAttributeIdx.allParams_const[i].CreateValue();
         }
      }

      internal CProducerConsumer AttributeComputationProdCons
      {
         get { return m_AttrComp; }
      }

      /// <summary>The value object itself; changing it changes the parameter.</summary>
      internal IParamValue DevParameterGetValue(eParamIdx param, eOnOfflineIdx side)
      {
         m_AttrComp.NoteParameterRead(param, side);
         return m_Values[(int)side][(int)param];
      }

      internal tParamType DevParameterGetValueType(eParamIdx param)
      {
         return CAttributeIdx.allParams_const[(int)param].type;
      }

      internal short DevParameterGetTLOId(eParamIdx param)
      {
         return CAttributeIdx.allParams_const[(int)param].tlo_id;
      }

      internal string DevParameterGetName(eParamIdx param)
      {
         return param.ToString();
      }

      internal tParamFlags DevParameterGetFlags(eParamIdx param)
      {
         lock (m_Flags) return m_Flags[(int)param];
      }

      internal void DevParameterSetFlags(eParamIdx param, tParamFlags flags)
      {
         lock (m_Flags) m_Flags[(int)param] |= flags;
      }

      internal void DevParameterDelFlags(eParamIdx param, tParamFlags flags)
      {
         lock (m_Flags) m_Flags[(int)param] &= ~flags;
      }

      /// <summary>The fieldbus error code of the parameter's last failed service, else 0.</summary>
      internal uint DevParameterGetResponsecode(eParamIdx param)
      {
         return m_ResponseCodes[(int)param];
      }

      /// <summary>
      /// The state of the parameter's device value after a read or write; a read leaves the
      /// finished state of an earlier write as it is.
      /// </summary>
      private void SetDeviceState(eParamIdx param, tParamFlags state, uint responseCode, bool write = false)
      {
         tParamFlags replaced = tParamFlags.DEVICEVALUE_INPROCESS | tParamFlags.DEVICEVALUE_READ_FINISHED | tParamFlags.DEVICEVALUE_ERROR | (write ? tParamFlags.DEVICEVALUE_FINISHED : 0);
         lock (m_Flags)
         {
            m_Flags[(int)param] = (m_Flags[(int)param] & ~replaced) | state;
            m_ResponseCodes[(int)param] = responseCode;
         }
         m_AttrComp.AttributeInformObservers(CAttributeIdx.ParamIdx2ValueAttrIdx(param), eOnOfflineIdx.DEVICE_ONLINE);
      }

      internal CDeviceDriver.eExecutionMode SetExecutionMode(CDeviceDriver.eExecutionMode mode)
      {
         CDeviceDriver.eExecutionMode old = m_ExecutionMode;
         m_ExecutionMode = mode;
         return old;
      }

      internal void EmitError(string message)
      {
         log.Error(message);
      }

      /// <summary>
      /// Asks the device for the start index of each block (object description by name) and
      /// keeps them; the result goes into the __DDC__GETODRESULT and __DDC__GETODMESSAGE locals.
      /// </summary>
      internal bool ReadBlockDirectory()
      {
         int result = 0;
         string message = "";
         foreach (CAttributeIdx.tParam_const p in CAttributeIdx.allParams_const)
         {
            if (p.address == null || m_BlockStart.ContainsKey(p.address.Block))
               continue;
            CSDKFFmsGetODRequest request = new CSDKFFmsGetODRequest();
            request.Type = enumSDKFFFmsOdAccessSpecificationType.ByName;
            request.Name = p.address.Block;
            int rc = m_Service.GetOD(request);
            if (rc == 0)
               m_BlockStart[p.address.Block] = request.Index;
            else
            {
               result = rc;
               message = "no object description of block " + p.address.Block;
               log.Error(message);
            }
         }
         foreach (eOnOfflineIdx side in new[] { eOnOfflineIdx.DEVICE_OFFLINE, eOnOfflineIdx.DEVICE_ONLINE })
         {
            SetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL38___DDC__GetODResult, side, result, null);
            SetValue(eParamIdx.idxParam___DDC_addons_0_LOCAL39___DDC__GetODMessage, side, message, null);
         }
         return result == 0;
      }

      /// <summary>
      /// Reads the parameter from the device into its online value; false when the device answers
      /// with an error.
      /// </summary>
      internal bool ReadFromDevice(eParamIdx param)
      {
         CAttributeIdx.tParam_const p = CAttributeIdx.allParams_const[(int)param];
         if (p.address == null)
         {
            SetDeviceState(param, tParamFlags.DEVICEVALUE_READ_FINISHED, 0);
            return true;
         }
         byte[] data = null;
         uint start;
         int rc = m_BlockStart.TryGetValue(p.address.Block, out start)
            ? m_Service.Read(0, start + p.address.RelativeIndex, p.address.SubIndex, out data)
            : E_COMM_ERROR;
         if (rc != 0)
         {
            SetDeviceState(param, tParamFlags.DEVICEVALUE_ERROR, (uint)rc);
            return false;
         }
         int offset = 0;
         m_Values[(int)eOnOfflineIdx.DEVICE_ONLINE][(int)param].SetValueBytes(data, ref offset);
         SetDeviceState(param, tParamFlags.DEVICEVALUE_READ_FINISHED, 0);
         m_AttrComp.ValueUpdate(param, eOnOfflineIdx.DEVICE_ONLINE);
         m_AttrComp.ExecuteActions(CAttributeIdTable.GetTLOAttributeId(p.tlo_id, (int)eAttributeBaseIdx.PostReadActions), eOnOfflineIdx.DEVICE_ONLINE);
         return true;
      }

      /// <summary>
      /// Invalidates the parameter's value: online it is read again from the device on a worker
      /// thread, and the observers of its value attribute see DEVICEVALUE_INPROCESS, then
      /// DEVICEVALUE_READ_FINISHED or DEVICEVALUE_ERROR. Offline there is nothing to read again.
      /// </summary>
      internal void Destroy(eParamIdx param, eOnOfflineIdx side)
      {
         if (side != eOnOfflineIdx.DEVICE_ONLINE)
            return;
         SetDeviceState(param, tParamFlags.DEVICEVALUE_INPROCESS, 0);
         new Thread(() => ReadFromDevice(param)) { IsBackground = true }.Start();
      }

      /// <summary>
      /// Sets the parameter's value from a number, a string or bytes. Online a device parameter is
      /// written to the device (by subindex for a record member) and ends in DEVICEVALUE_FINISHED,
      /// or in DEVICEVALUE_ERROR with the online value put back as it was.
      /// </summary>
      internal void SetValue(eParamIdx param, eOnOfflineIdx side, object value, object reserved)
      {
         IParamValue target = m_Values[(int)side][(int)param];
         byte[] before = target.GetValueBytes();
         if (value is byte[])
         {
            int offset = 0;
            target.SetValueBytes((byte[])value, ref offset);
         }
         else if (target is CParamValueString)
            ((CParamValueString)target).AssignString(Convert.ToString(value));
         else
            ((CAttrValueSingleValueBase)target).SetValueAnyType(value);

         CAttributeIdx.tParam_const p = CAttributeIdx.allParams_const[(int)param];
         if (side == eOnOfflineIdx.DEVICE_ONLINE && p.address != null)
         {
            SetDeviceState(param, tParamFlags.DEVICEVALUE_INPROCESS, 0, true);
            int rc = WriteToDevice(p, target.GetValueBytes());
            if (rc != 0)
            {
               int offset = 0;
               target.SetValueBytes(before, ref offset);
               SetDeviceState(param, tParamFlags.DEVICEVALUE_ERROR, (uint)rc, true);
               return;
            }
            SetDeviceState(param, tParamFlags.DEVICEVALUE_FINISHED, 0, true);
            m_AttrComp.ValueUpdate(param, side);
            // the device may change the other members of a record written by subindex (the actual
            // mode follows the target mode): they are read again
            if (p.address.SubIndex != 0)
               foreach (CAttributeIdx.tParam_const member in CAttributeIdx.allParams_const)
                  if (member != p && member.address != null && member.address.Block == p.address.Block && member.address.RelativeIndex == p.address.RelativeIndex)
                     ReadFromDevice(member.param);
            m_AttrComp.ExecuteActions(CAttributeIdTable.GetTLOAttributeId(p.tlo_id, (int)eAttributeBaseIdx.PostWriteActions), side);
            return;
         }
         m_AttrComp.ValueUpdate(param, side);
      }

      private int WriteToDevice(CAttributeIdx.tParam_const p, byte[] bytes)
      {
         uint start;
         if (!m_BlockStart.TryGetValue(p.address.Block, out start))
            return E_COMM_ERROR;
         if (p.address.SubIndex == 0)
         {
            CSDKFFFmsWriteIndexRequest request = new CSDKFFFmsWriteIndexRequest();
            request.Index = start + p.address.RelativeIndex;
            request.RequestDataByteArray = bytes;
            return m_Service.WriteIndex(request);
         }
         CSDKFFFmsWriteSubIndexRequest subRequest = new CSDKFFFmsWriteSubIndexRequest();
         subRequest.Index = start + p.address.RelativeIndex;
         subRequest.SubIndex = p.address.SubIndex;
         subRequest.RequestDataByteArray = bytes;
         return m_Service.WriteSubIndex(subRequest);
      }
   }
}
