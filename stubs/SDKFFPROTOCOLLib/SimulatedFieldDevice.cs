// Stand-in for the field device behind the fieldbus protocol library: an object dictionary that
// holds each object's bytes by index and subindex and the start index of each block, and answers
// the services from what it holds.
using System.Collections.Generic;

namespace SDKFFPROTOCOLLib
{
   public class CSimulatedFieldDevice : ISDKFFFmsService
   {
      /// <summary>Fieldbus error codes the device answers with.</summary>
      public const int E_OBJECT_UNDEFINED = 30;
      public const int E_OBJECT_ACCESS_DENIED = 34;
      public const int E_BAD_ARGUMENT = 5;

      private class CObject
      {
         internal byte[] Value;
         internal bool Writable;
      }

      private readonly Dictionary<ulong, CObject> m_Objects = new Dictionary<ulong, CObject>();
      private readonly Dictionary<string, uint> m_Blocks = new Dictionary<string, uint>();
      private readonly HashSet<uint> m_ModeRecords = new HashSet<uint>();
      private readonly object m_Lock = new object();

      private static ulong Key(uint index, uint subIndex)
      {
         return ((ulong)index << 32) | subIndex;
      }

      public void AddBlock(string name, uint startIndex)
      {
         lock (m_Lock) m_Blocks[name] = startIndex;
      }

      public void AddObject(uint index, uint subIndex, byte[] value, bool writable)
      {
         lock (m_Lock) m_Objects[Key(index, subIndex)] = new CObject { Value = (byte[])value.Clone(), Writable = writable };
      }

      /// <summary>
      /// A block's mode record at index: the block takes the target mode (subindex 1) as its
      /// actual mode (subindex 2) as soon as it is written.
      /// </summary>
      public void AddModeRecord(uint index)
      {
         lock (m_Lock) m_ModeRecords.Add(index);
      }

      /// <summary>What the device holds at index and subindex, or null.</summary>
      public byte[] GetValue(uint index, uint subIndex)
      {
         lock (m_Lock)
         {
            CObject obj;
            return m_Objects.TryGetValue(Key(index, subIndex), out obj) ? (byte[])obj.Value.Clone() : null;
         }
      }

      /// <summary>Changes a value as the device itself would, whatever its access.</summary>
      public void SetValue(uint index, uint subIndex, byte[] value)
      {
         lock (m_Lock) m_Objects[Key(index, subIndex)].Value = (byte[])value.Clone();
      }

      public int Read(uint vfdHandle, uint index, uint subIndex, out byte[] data)
      {
         data = GetValue(index, subIndex);
         return data == null ? E_OBJECT_UNDEFINED : 0;
      }

      public int WriteIndex(ISDKFFFmsWriteIndexRequest request)
      {
         return Write(request.Index, 0, (byte[])request.RequestDataByteArray);
      }

      public int WriteSubIndex(ISDKFFFmsWriteSubIndexRequest request)
      {
         return Write(request.Index, request.SubIndex, (byte[])request.RequestDataByteArray);
      }

      private int Write(uint index, uint subIndex, byte[] data)
      {
         lock (m_Lock)
         {
            CObject obj;
            if (!m_Objects.TryGetValue(Key(index, subIndex), out obj))
               return E_OBJECT_UNDEFINED;
            if (!obj.Writable)
               return E_OBJECT_ACCESS_DENIED;
            if (data == null || data.Length != obj.Value.Length)
               return E_BAD_ARGUMENT;
            obj.Value = (byte[])data.Clone();
            if (subIndex == 1 && m_ModeRecords.Contains(index))
               m_Objects[Key(index, 2)].Value = (byte[])data.Clone();
            return 0;
         }
      }

      /// <summary>
      /// By name: the start index of the block of that name.
      /// </summary>
      public int GetOD(ISDKFFFmsGetOdRequest request)
      {
         lock (m_Lock)
         {
            uint start;
            if (request.Type != enumSDKFFFmsOdAccessSpecificationType.ByName || !m_Blocks.TryGetValue(request.Name, out start))
               return E_OBJECT_UNDEFINED;
            request.Index = start;
            request.ReplyData = start;
            request.NumObjectDescriptions = 1;
            request.MoreFollows = false;
            return 0;
         }
      }
   }
}
