/*
 * Keeps, for each side (offline and online), the attribute values, flags, observers and the
 * parameters each computation read, and runs the table's compute functions. Reading an attribute
 * whose pending flag is set runs Compute. Compute pushes the attribute onto a per-thread stack, so
 * NoteParameterRead can credit each parameter read to the innermost running computation.
 * ValueUpdate later uses those recorded dependents to mark the attributes pending and compute them
 * again. Observers get a value together with flags that GetValueAndFlags derives from the pending
 * bit and the parameter's device flags.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using DeviceDriver.AttributeIdTable;
using DeviceDriver.DeviceInteraction;
using DeviceDriver.Types;
using Types;

namespace DeviceDriver.AttributeComputation
{
   /// <summary>
   /// The attributes of the driver on each side (offline, online): their values, flags and
   /// observers, and the computation of those that the table computes. An attribute is computed
   /// when its value is asked for while its computation is pending, and again as soon as a
   /// parameter that its computation read changes.
   /// </summary>
   public partial class CAttributeComputation : IAttributeComputationDirect_ForDDMethods
   {
      private static int s_InstanceCount;

      /// <summary>
      /// Each instance takes the next number atomically, so the first instance gets 1 and the
      /// second 2, even when they are built on different threads.
      /// </summary>
      private readonly int m_InstanceNo = Interlocked.Increment(ref s_InstanceCount);
      internal CDeviceInteraction m_DeviceInteraction;
      private CDeviceDriver.eExecutionMode m_ExecutionMode = CDeviceDriver.eExecutionMode.ConstructedNotStartedMode;

      private readonly object m_Lock = new object();
      /// <summary>
      /// Every per-side array holds two dictionaries and is indexed by (int)idx, so idx must cast
      /// to 0 or 1.
      /// </summary>
      private readonly Dictionary<eAttributeIdx, IAttributeValueBase>[] m_Values = { new Dictionary<eAttributeIdx, IAttributeValueBase>(), new Dictionary<eAttributeIdx, IAttributeValueBase>() };
      private readonly Dictionary<eAttributeIdx, tAttributeFlags>[] m_Flags = { new Dictionary<eAttributeIdx, tAttributeFlags>(), new Dictionary<eAttributeIdx, tAttributeFlags>() };
      protected readonly Dictionary<eAttributeIdx, List<tObserverCallBack>>[] m_Observers = { new Dictionary<eAttributeIdx, List<tObserverCallBack>>(), new Dictionary<eAttributeIdx, List<tObserverCallBack>>() };
      /// <summary>
      /// Maps a parameter to the attributes whose computation read it on that side.
      /// NoteParameterRead fills it and ValueUpdate reads it. Nothing here removes entries, so each
      /// set only grows.
      /// </summary>
      private readonly Dictionary<eParamIdx, HashSet<eAttributeIdx>>[] m_Dependents = { new Dictionary<eParamIdx, HashSet<eAttributeIdx>>(), new Dictionary<eParamIdx, HashSet<eAttributeIdx>>() };
      /// <summary>
      /// Compute adds an attribute here before running it and removes it in finally. A repeated
      /// request for the same attribute and side therefore returns at once instead of recursing.
      /// </summary>
      private readonly HashSet<eAttributeIdx>[] m_Computing = { new HashSet<eAttributeIdx>(), new HashSet<eAttributeIdx>() };
      private int m_NextLabelAttr = (int)eAttributeIdx.lastAttr_plus_one;

      /// <summary>The computations running on this thread, innermost last.</summary>
      [ThreadStatic] private static List<KeyValuePair<eAttributeIdx, eOnOfflineIdx>> t_Computing;

      /// <summary>Attribute of a listed string id → the computation that works it out.</summary>
      private static readonly Dictionary<eAttributeIdx, eAttributeIdx> s_StringIdSource = new Dictionary<eAttributeIdx, eAttributeIdx>();

      static CAttributeComputation()
      {
         RegisterTexts();
         // Each attribute listed in an entry's stringIds, other than the entry's own attr, maps to
         // that entry. If two entries list the same attribute, the later entry in the table wins.
         foreach (tAttribute_const entry in Attribute_const)
            if (entry.stringIds != null)
               foreach (eAttributeIdx listed in entry.stringIds.attrs)
                  if (listed != entry.attr)
                     s_StringIdSource[listed] = entry.attr;
      }

      public CDeviceInteraction DeviceInteraction
      {
         get { return m_DeviceInteraction; }
      }

      public CSDKModule SDKModule { get; } = new CSDKModule();

      internal int GetInstanceNo()
      {
         return m_InstanceNo;
      }

      /// <summary>Sets the mode and answers the one it replaces.</summary>
      internal CDeviceDriver.eExecutionMode SetExecutionMode(CDeviceDriver.eExecutionMode mode)
      {
         CDeviceDriver.eExecutionMode old = m_ExecutionMode;
         m_ExecutionMode = mode;
         return old;
      }

      internal CDeviceDriver.eExecutionMode GetExecutionMode()
      {
         return m_ExecutionMode;
      }

      private static bool HasCompute(eAttributeIdx attr)
      {
         // Indices outside the table, such as label attributes numbered past lastAttr_plus_one,
         // count as having no computation. This also keeps the Attribute_const lookup in range.
         return attr >= 0 && attr < eAttributeIdx.lastAttr_plus_one && Attribute_const[(int)attr].StartCompute != null;
      }

      private tAttributeFlags GetFlags(eAttributeIdx attr, eOnOfflineIdx idx)
      {
         tAttributeFlags flags;
         // With no stored flags, a computed attribute defaults to ComputePending, so its first
         // read computes it. Once any flag is set or deleted, the stored value replaces this
         // default.
         if (!m_Flags[(int)idx].TryGetValue(attr, out flags))
            flags = HasCompute(attr) ? tAttributeFlags.AttrFlag_ComputePending : 0;
         return flags;
      }

      internal void AttributeSetFlags(eAttributeIdx attr, eOnOfflineIdx idx, tAttributeFlags flags)
      {
         // GetFlags supplies the default inside the lock. Setting an unrelated flag on a
         // never-touched computed attribute therefore keeps its pending bit.
         lock (m_Lock) m_Flags[(int)idx][attr] = GetFlags(attr, idx) | flags;
      }

      internal void AttributeDelFlags(eAttributeIdx attr, eOnOfflineIdx idx, tAttributeFlags flags)
      {
         lock (m_Lock) m_Flags[(int)idx][attr] = GetFlags(attr, idx) & ~flags;
      }

      /// <summary>
      /// The attribute's value on that side, computed first when its computation is pending. The
      /// value of a parameter's value attribute is the parameter's value.
      /// </summary>
      public IAttributeValueBase AttributeGetValue(eAttributeIdx attr, eOnOfflineIdx idx)
      {
         eParamIdx param = CAttributeIdx.ValueAttrIdx2ParamIdx(attr);
         if (param != eParamIdx.noParamIdx)
            return m_DeviceInteraction.DevParameterGetValue(param, idx);
         eAttributeIdx source;
         // Computing the source first lets its Compute copy the string id into this listed
         // attribute. The call does nothing more when the source is not pending.
         if (s_StringIdSource.TryGetValue(attr, out source))
            AttributeGetValue(source, idx);
         if ((GetFlags(attr, idx) & tAttributeFlags.AttrFlag_ComputePending) != 0)
            Compute(attr, idx);
         lock (m_Lock)
         {
            IAttributeValueBase value;
            // A missing value is created on first read. If CreateInitialValue gives null, nothing
            // is stored, null is returned, and the next read tries again.
            if (!m_Values[(int)idx].TryGetValue(attr, out value))
            {
               value = CreateInitialValue(attr);
               if (value != null)
                  m_Values[(int)idx][attr] = value;
            }
            return value;
         }
      }

      internal void AttributeSetValue(eAttributeIdx attr, eOnOfflineIdx idx, CAttributeValueBase value)
      {
         lock (m_Lock) m_Values[(int)idx][attr] = value;
      }

      /// <summary>
      /// Calls each observer of the attribute on that side with its value and flags.
      /// </summary>
      internal void AttributeInformObservers(eAttributeIdx attr, eOnOfflineIdx idx)
      {
         tObserverCallBack[] observers;
         // The list is copied under the lock, so callbacks run outside it and may add or remove
         // observers without disturbing the loop.
         lock (m_Observers)
         {
            List<tObserverCallBack> list;
            if (!m_Observers[(int)idx].TryGetValue(attr, out list) || list.Count == 0)
               return;
            observers = list.ToArray();
         }
         tAttributeFlags attrFlags;
         tParamFlags paramFlags;
         // Fetched once, so every observer sees the same value and flags; this may itself run a
         // pending computation.
         IAttributeValueBase value = GetValueAndFlags(attr, idx, out attrFlags, out paramFlags);
         foreach (tObserverCallBack observer in observers)
            observer(value, attrFlags, paramFlags, (int)attr, idx);
      }

      private IAttributeValueBase GetValueAndFlags(eAttributeIdx attr, eOnOfflineIdx idx, out tAttributeFlags attrFlags, out tParamFlags paramFlags)
      {
         IAttributeValueBase value = AttributeGetValue(attr, idx);
         eParamIdx param = CAttributeIdx.ValueAttrIdx2ParamIdx(attr);
         // Parameter flags are only read for the online side; offline they are 0.
         paramFlags = param != eParamIdx.noParamIdx && idx == eOnOfflineIdx.DEVICE_ONLINE ? m_DeviceInteraction.DevParameterGetFlags(param) : 0;
         lock (m_Lock) attrFlags = GetFlags(attr, idx);
         // A null value gets AttrTypeInvalid and never AttrValueValid. A value with pending clear
         // and neither DEVICEVALUE_INPROCESS nor DEVICEVALUE_ERROR set gets AttrValueValid.
         if (value == null)
            attrFlags |= tAttributeFlags.AttrTypeInvalid;
         else if ((attrFlags & tAttributeFlags.AttrFlag_ComputePending) == 0 && (paramFlags & (tParamFlags.DEVICEVALUE_INPROCESS | tParamFlags.DEVICEVALUE_ERROR)) == 0)
            attrFlags |= tAttributeFlags.AttrValueValid;
         return value;
      }

      /// <summary>
      /// The attribute's value and flags, computed first when its computation is pending.
      /// </summary>
      public IAttributeValueBase TriggerObserve(eAttributeIdx attr, eOnOfflineIdx idx, out tAttributeFlags attrFlags, out tParamFlags paramFlags)
      {
         return GetValueAndFlags(attr, idx, out attrFlags, out paramFlags);
      }

      /// <summary>
      /// Runs the attribute's compute function, unless it is running already.
      /// </summary>
      private void Compute(eAttributeIdx attr, eOnOfflineIdx idx)
      {
         if (!HasCompute(attr))
            return;
         lock (m_Lock)
         {
            // Add fails when this attribute is already running on that side, on this thread or
            // another. The caller then returns without waiting and reads whatever value is stored.
            if (!m_Computing[(int)idx].Add(attr))
               return;
         }
         // The thread-static list starts null on every thread, so it is created on first use.
         if (t_Computing == null)
            t_Computing = new List<KeyValuePair<eAttributeIdx, eOnOfflineIdx>>();
         // Pushed before StartCompute so parameter reads are credited to this attribute. A nested
         // Compute pushes its own entry, and reads go to the innermost one.
         t_Computing.Add(new KeyValuePair<eAttributeIdx, eOnOfflineIdx>(attr, idx));
         try
         {
            tAttribute_const entry = Attribute_const[(int)attr];
            // On success Compute leaves the pending flag as StartCompute left it.
            entry.StartCompute(this, attr, idx);
            if (entry.stringIds != null)
            {
               // Copies the computed string id into each other listed attribute and notifies its
               // observers. The casts require all of them to hold CAttrValueStringId values.
               ushort stringId = ((CAttrValueStringId)AttributeGetValue(attr, idx)).value;
               foreach (eAttributeIdx listed in entry.stringIds.attrs)
                  if (listed != attr)
                  {
                     ((CAttrValueStringId)AttributeGetValue(listed, idx)).value = stringId;
                     AttributeInformObservers(listed, idx);
                  }
            }
         }
         catch (Exception e)
         {
            CDeviceDriver.Fail("computation of " + attr + " failed: " + e.Message, null);
            // Clearing pending keeps a failing computation from rerunning on every read. It runs
            // again when ValueUpdate or ComputeAll marks it pending.
            AttributeDelFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
         }
         finally
         {
            // Pops exactly the entry pushed above and frees the attribute for the next Compute,
            // even after an exception.
            t_Computing.RemoveAt(t_Computing.Count - 1);
            lock (m_Lock) m_Computing[(int)idx].Remove(attr);
         }
      }

      /// <summary>
      /// Called for each parameter read: the computation running on this thread for the same
      /// side depends on it.
      /// </summary>
      internal void NoteParameterRead(eParamIdx param, eOnOfflineIdx idx)
      {
         // Reads made outside any computation record nothing.
         if (t_Computing == null || t_Computing.Count == 0)
            return;
         KeyValuePair<eAttributeIdx, eOnOfflineIdx> current = t_Computing[t_Computing.Count - 1];
         // Only the innermost computation is credited, and only for a read on its own side.
         if (current.Value != idx)
            return;
         lock (m_Lock)
         {
            HashSet<eAttributeIdx> dependents;
            if (!m_Dependents[(int)idx].TryGetValue(param, out dependents))
               m_Dependents[(int)idx][param] = dependents = new HashSet<eAttributeIdx>();
            dependents.Add(current.Key);
         }
      }

      /// <summary>
      /// The parameter changed on that side: its observers are told, and every attribute computed
      /// from it is computed again.
      /// </summary>
      internal void ValueUpdate(eParamIdx param, eOnOfflineIdx idx)
      {
         // Observers of the parameter's value attribute are told before any dependent is
         // recomputed.
         AttributeInformObservers(CAttributeIdx.ParamIdx2ValueAttrIdx(param), idx);
         eAttributeIdx[] dependents;
         lock (m_Lock)
         {
            HashSet<eAttributeIdx> set;
            if (!m_Dependents[(int)idx].TryGetValue(param, out set))
               return;
            // The set is copied because recomputing below calls NoteParameterRead, which may add
            // to this same set.
            dependents = new eAttributeIdx[set.Count];
            set.CopyTo(dependents);
         }
         foreach (eAttributeIdx attr in dependents)
         {
            // Pending is set first, so if the attribute is already computing and Compute returns
            // early, the flag stays set and the next read computes it again.
            AttributeSetFlags(attr, idx, tAttributeFlags.AttrFlag_ComputePending);
            Compute(attr, idx);
         }
      }

      /// <summary>
      /// Runs every computation of the table on that side once.
      /// </summary>
      internal void ComputeAll(eOnOfflineIdx idx)
      {
         // Every entry with a compute function is marked pending and computed, in table order.
         foreach (tAttribute_const entry in Attribute_const)
            if (entry.StartCompute != null)
            {
               AttributeSetFlags(entry.attr, idx, tAttributeFlags.AttrFlag_ComputePending);
               Compute(entry.attr, idx);
            }
      }
   }
}
