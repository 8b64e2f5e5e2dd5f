/*
 * Gives data classes reflection-driven copying and filling of their instance fields, with
 * GetFields caching each type's field array for the name lookups that most members build on. Clone
 * makes a new instance and walks source and target fields in pairs, cloning ICloneable values and
 * rebuilding list and dictionary contents. During one top-level Clone on a thread, a per-thread
 * map of objects already being cloned makes a BASE object that is reached twice, or in a cycle,
 * produce a single copy. The Combine members copy field values by name between two objects, and
 * clone first only in the CloneOf/CloneTo variants. FillBy and SetFieldValue load fields from
 * DataContainer rows or other objects, converting types and skipping null and DBNull, while a
 * second cache maps property names to PropertyInfo for GetPropertyValue.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using TELVEVIO.DATA.Interfaces;
using System.Reflection;
using Datacontainer = TELVEVIO.DATA.Types.DataContainer;
using TELVEVIO.DATA.Types;
using TELVEVIO.DATA.Utils;

namespace TELVEVIO.DATA.Types
{
    /// <summary>
    /// Abstract base for data objects; with Just My Code on, the debugger treats all of its members
    /// as non-user code.
    /// </summary>
    [Serializable]
    [System.Diagnostics.DebuggerNonUserCode]
    public abstract class BASE : IBASE, ICloneable
    {

        /// <summary>
        /// One-character string that SetFieldValue replaces with an underscore in every value it
        /// stores into a string field.
        /// </summary>
        public static readonly string NonUsableChar01 = Char.ConvertFromUtf32(1600);
        #region Static & Public
        /// <summary>
        /// Per-type cache of instance field arrays, public and non-public, filled lazily by
        /// GetFields and never cleared, so later lookups for a type return the same array instance.
        /// </summary>
        static Dictionary<Type, FieldInfo[]> TypesFields = new Dictionary<Type, FieldInfo[]>();
        public static FieldInfo[] GetFields(Type T)
        {
            FieldInfo[] fs = null;
            if (!TypesFields.TryGetValue(T, out fs))
            {
                // As usual for Type.GetFields, private fields declared on base classes are not in
                // the array, so name lookups and copies that use it don't see them.
                fs = T.GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                TypesFields.Add(T, fs);
            }
            return fs;
        }

        /// <summary>
        /// Linear, case-sensitive search; the first field with an exactly equal name wins and null
        /// means no match.
        /// </summary>
        private static FieldInfo findField(FieldInfo[] fieldsSource, string name)
        {
            foreach (var item in fieldsSource)
            {
                if (item.Name == name)
                {
                    return item;
                }
            }
            return null;
        }
        public static FieldInfo FindField(Type T, string name)
        {
            return findField(GetFields(T), name);
        }

        /// <summary>
        /// Compares upper-cased names, so "amount" finds a field named Amount; when two fields
        /// differ only in case, the one earlier in the array wins.
        /// </summary>
        private static FieldInfo findFieldNonCase(FieldInfo[] fieldsSource, string name)
        {
            foreach (var item in fieldsSource)
            {
                if (item.Name.ToUpper() == name.ToUpper())
                {
                    return item;
                }
            }
            return null;
        }

        public static FieldInfo FindFieldNonCase(Type T, string name)
        {
            return findFieldNonCase(GetFields(T), name);
        }

        #endregion
        #region Basic object

        /// <summary>
        /// Uses an empty argument array, so the runtime type needs a public parameterless
        /// constructor.
        /// </summary>
        public object Clone()
        {
            return Clone(new object[] { });
        }

        /// <summary>
        /// Maps each source object already being cloned on this thread to its new instance; it
        /// exists only during a top-level Clone, is created by that root call and reset to null
        /// when it ends, so nested Clone calls of BASE objects share it.
        /// </summary>
        [ThreadStatic]
        private static List<KeyValuePair<object, object>> cloning;

        /// <summary>
        /// Matches by reference, not Equals, so two equal but distinct objects each get their own
        /// copy.
        /// </summary>
        private static object findCloning(object source)
        {
            foreach (var pair in cloning)
            {
                if (ReferenceEquals(pair.Key, source)) { return pair.Value; }
            }
            return null;
        }
        public object Clone(object[] constructorParams)
        {
            // A source already in the map returns its existing copy, which ends cycles and makes
            // an object referenced twice share one clone.
            object existing = cloning == null ? null : findCloning(this);
            if (existing != null) { return existing; }
            // constructorParams must match a public constructor of the runtime type. The new
            // instance is recorded before its fields are filled, so nested calls that come back to
            // this object receive it.
            object newInstance = Activator.CreateInstance(this.GetType(), constructorParams);
            // fsTarget comes from the same runtime type as fs, and the loop pairs the two arrays
            // by position through fi.
            FieldInfo[] fsTarget = newInstance.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);

            int fi = 0;
            var fs = this.GetFields();
            // Only the call that finds no map is the root; it owns the map and clears it after the
            // loop.
            bool root = cloning == null;
            if (root) { cloning = new List<KeyValuePair<object, object>>(); }
            cloning.Add(new KeyValuePair<object, object>(this, newInstance));

            #region setValue Fields
            foreach (var item in fs)
            {
                try
                {
                    // The declared field type decides: a field typed as an ICloneable gets a clone
                    // of its value, and null stays null. Any other field, including value types
                    // and fields declared as object, is copied as is, so such references end up
                    // shared.
                    if (item.FieldType.GetInterface("ICloneable", true) != null)
                    {
                        ICloneable ic = item.GetValue(this) as ICloneable;
                        if (ic != null)
                        {
                            fsTarget[fi].SetValue(newInstance, ic.Clone());
                        }
                        else
                        {
                            fsTarget[fi].SetValue(newInstance, null);
                        }

                    }
                    else
                    {
                        fsTarget[fi].SetValue(newInstance, item.GetValue(this));
                    }

                    #region IList or IDictionary
                    // Collections get a second pass after the value is in place; strings are
                    // enumerable but neither list nor dictionary, so they fall through.
                    if (item.FieldType.GetInterface("IEnumerable", true) != null)
                    {
                        IEnumerable ienumerable = item.GetValue(this) as IEnumerable;
                        var iListType = fsTarget[fi].FieldType.GetInterface("IList", true);
                        var iDictionaryType = fsTarget[fi].FieldType.GetInterface("IDictionary", true);

                        int iIndex = 0;

                        if (iListType != null)
                        {
                            IList newiList = fsTarget[fi].GetValue(newInstance) as IList;
                            // A List<T> is not ICloneable, so it was copied by reference above; a
                            // new list of the same runtime type is made and filled with the same
                            // items. For example, a List<Item> of 3 BASE items becomes a new list
                            // whose indexes 0 to 2 are then replaced by Item.Clone() results.
                            if (newiList != null && ReferenceEquals(newiList, ienumerable))
                            {
                                newiList = (IList)Activator.CreateInstance(newiList.GetType());
                                foreach (var o in ienumerable) { newiList.Add(o); }
                                fsTarget[fi].SetValue(newInstance, newiList);
                            }
                            if (newiList != null)
                            {
                                // Elements are written back by position, so indexes follow the
                                // source order; only elements whose runtime type is ICloneable are
                                // replaced, and the others keep the copied reference.
                                foreach (var Tobj in ienumerable)
                                {
                                    if (Tobj.GetType().GetInterface("ICloneable", true) != null)
                                    {
                                        ICloneable ic = Tobj as ICloneable;
                                        if (ic != null)
                                        {
                                            newiList[iIndex] = ic.Clone();
                                        }
                                        else
                                        {
                                            newiList[iIndex] = null;
                                        }

                                    }

                                    iIndex++;
                                }
                            }
                        }
                        else if (iDictionaryType != null)
                        {
                            IDictionary newiDic = fsTarget[fi].GetValue(newInstance) as IDictionary;
                            // Same rebuild for dictionaries: keys are kept as they are, and only
                            // values whose runtime type is ICloneable are replaced with clones.
                            if (newiDic != null && ReferenceEquals(newiDic, ienumerable))
                            {
                                newiDic = (IDictionary)Activator.CreateInstance(newiDic.GetType());
                                foreach (DictionaryEntry o in (IDictionary)ienumerable) { newiDic.Add(o.Key, o.Value); }
                                fsTarget[fi].SetValue(newInstance, newiDic);
                            }
                            if (newiDic != null)
                            {
                                iIndex = 0;

                                foreach (DictionaryEntry Tobj in (IDictionary)ienumerable)
                                {
                                    if (Tobj.Value.GetType().GetInterface("ICloneable", true) != null)
                                    {
                                        ICloneable ic = Tobj.Value as ICloneable;
                                        if (ic != null)
                                        {
                                            newiDic[Tobj.Key] = ic.Clone();
                                        }
                                        else
                                        {
                                            newiDic[Tobj.Key] = null;
                                        }
                                    }
                                    iIndex++;
                                }
                            }
                        }


                    }
                    #endregion
                }
                catch { }
                // Incremented outside the try, so a field whose copy throws and is swallowed does
                // not shift the pairing of later fields.
                fi++;
            }
            #endregion
            if (root) { cloning = null; }

            return newInstance;
        }
        /// <summary>
        /// Copies each field of clonedOne onto this object's field of the exact same name, by
        /// reference and without conversion. Names this type lacks are skipped, and a value of an
        /// incompatible type makes FieldInfo.SetValue throw, which is not caught here.
        /// </summary>
        public void Combine(object clonedOne)
        {
            if (clonedOne == null) { return; }
            FieldInfo[] fsource = clonedOne.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            FieldInfo[] fs = this.GetFields();
            foreach (var item in fsource)
            {
                FieldInfo fielddest = findField(fs, item.Name);
                if (fielddest != null)
                {
                    fielddest.SetValue(this, item.GetValue(clonedOne));
                }
            }
        }
        /// <summary>
        /// Same as Combine except that a null source value leaves the target field untouched; boxed
        /// value-type fields are never null, so they are always copied.
        /// </summary>
        public void CombineNotNull(object clonedOne)
        {
            if (clonedOne == null) { return; }
            FieldInfo[] fsource = clonedOne.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            FieldInfo[] fs = this.GetFields();
            foreach (var item in fsource)
            {
                FieldInfo fielddest = findField(fs, item.Name);
                if (fielddest != null)
                {
                    object val = item.GetValue(clonedOne);
                    if (val != null) { fielddest.SetValue(this, val); }
                }
            }
        }
        /// <summary>
        /// Clones first, so this object takes copies of clonedOne's cloneable fields instead of
        /// sharing them.
        /// </summary>
        public void CombineWithCloneOf(IBASE clonedOne)
        {
            if (clonedOne == null) { return; }
            Combine(clonedOne.Clone());
        }
        public void CombineWithCloneOf(IBASE clonedOne, object[] constructorParams)
        {
            if (clonedOne == null) { return; }
            Combine(clonedOne.Clone(constructorParams));
        }

        /// <summary>
        /// Shallow copy in which every field, references included, holds the same value as in the
        /// original.
        /// </summary>
        public object CloneSimple() { return this.MemberwiseClone(); }
        public object CloneCopmlet()
        {
            #region CloneProperty
            object newObj = this.MemberwiseClone();

            FieldInfo[] fsTarget = newObj.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);

            int fi = 0;
            var fs = this.GetFields();
            foreach (var item in fs)
            {
                try
                {
                    // Gives each IBASE-typed field of the memberwise copy a CloneSimple copy of
                    // this object's value; null values are skipped.
                    if (item.FieldType.GetInterface("IBASE", true) != null)
                    {
                        IBASE ibase = item.GetValue(this) as IBASE;
                        if (ibase != null)
                        {
                            fsTarget[fi].SetValue(newObj, ibase.CloneSimple());
                        }
                    }
                }
                catch { }
                fi++;
            }
            #endregion

            return Clone();
        }
        /// <summary>
        /// Reverse of Combine: pushes this object's fields onto forCombine by exact name.
        /// forCombine must not be null, and the ref is never reassigned, so only that object's
        /// fields change.
        /// </summary>
        public void CombineTo(ref object forCombine)
        {
            FieldInfo[] fs = this.GetFields();
            FieldInfo[] fsTarget = forCombine.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            foreach (var item in fs)
            {
                FieldInfo fieldTarget = findField(fsTarget, item.Name);
                if (fieldTarget != null)
                {
                    fieldTarget.SetValue(forCombine, item.GetValue(this));
                }
            }
        }
        /// <summary>
        /// Copies from a clone of this object, so forCombine receives cloned values for ICloneable
        /// fields rather than this object's references.
        /// </summary>
        public void CombineWithCloneTo(ref object forCombine)
        {
            (Clone() as IBASE).CombineTo(ref forCombine);
        }

        protected FieldInfo[] GetFields()
        {
            return GetFields(this.GetType());
        }

        public FieldInfo GetField(string name)
        {
            return findField(this.GetFields(), name);
        }

        public FieldInfo GetFieldNonCase(string name)
        {
            return findFieldNonCase(this.GetFields(), name);
        }
        #endregion
        #region Database

        /// <summary>
        /// Each column is matched to a field case-insensitively. Null or DBNull values and unknown
        /// column names are skipped, and a column whose conversion throws is ignored without
        /// stopping the rest.
        /// </summary>
        public virtual void FillBy(Datacontainer.DataRow dr)
        {
            if (dr == null) { return; }
            dr.Cols.ForEach(col =>
                {
                    try
                    {
                        SetFieldValue(col.ColName, col.Value, false);
                    }
                    catch { }
                    
                });
        }

        public void FillBy(BASE data)
        {
            FillBy(data, false);
        }

        /// <summary>
        /// data's fields come from the cache for its own type, so the two objects need not share a
        /// type. A null value in data makes SetFieldValue return false, which leaves the matching
        /// field here unchanged.
        /// </summary>
        public void FillBy(BASE data, bool caseSens)
        {
            if (data == null) { return; }
            FieldInfo[] fs = GetFields(data.GetType());
            foreach (var item in fs)
            {
                try
                {
                    SetFieldValue(item.Name, item.GetValue(data), caseSens);
                }
                catch { }
            }
        }

        /// <summary>
        /// Works on any object, not only BASE; null and DBNull values are skipped before the call,
        /// and per-field failures are ignored.
        /// </summary>
        public void FillBy<T>(T data, bool caseSens)
        {
            if (data == null) { return; }
            object val;
            FieldInfo[] fs = GetFields(data.GetType());
            foreach (var item in fs)
            {
                try
                {
                    val = item.GetValue(data);
                    if (val == null || val == DBNull.Value) { continue; }
                    SetFieldValue(item.Name, val, caseSens);
                }
                catch { }
            }
        }

        /// <summary>
        /// Returns false for null, DBNull or an unknown field name. A type mismatch goes through
        /// Convert.ChangeType (Enum.ToObject for enums, nullables unwrapped), which throws when no
        /// conversion exists; for example the string "12"
        /// becomes 12 in an int field.
        /// </summary>
        public bool SetFieldValue(string fieldName, object Value, bool caseSens)
        {
            if (Value == DBNull.Value || Value == null) { return false; }
            FieldInfo resultField;
            if (caseSens)
            {
                resultField = GetField(fieldName);
            }
            else
            {
                resultField = GetFieldNonCase(fieldName);
            }

            if (resultField == null) { return false; }
            Type t = resultField.FieldType;
            Type obType = Value.GetType();
            object va = null;

            if (t != obType)
            {
                // Nullable targets are unwrapped first. A long 7 for an int? field gives ct = int,
                // which differs from long, so Convert.ChangeType returns the int 7 and the field
                // stores it. Enum.ToObject needs an integral value: the int 2 gives the member
                // whose value is 2, while a string makes it throw.
                Type ct = Nullable.GetUnderlyingType(t) ?? t;
                if (ct == obType) { va = Value; }
                else if (ct.IsEnum) { va = Enum.ToObject(ct, Value); }
                else { va = Convert.ChangeType(Value, ct); }
            }
            else
            {
                va = Value;
            }
            #region Check bad char
            // Runs for string fields whatever the source type, so an int 12 stored into a string
            // field arrives as "12" with the special character already swapped.
            if (t == typeof(string))
            {
                if (va == null) { va = string.Empty; }
                else
                {
                    va = va.ToString().Replace(NonUsableChar01, "_");
                }
            }
            #endregion
            resultField.SetValue(this, va);
            return true;
        }
        public bool SetFieldValue(string fieldName, object Value)
        {
            return SetFieldValue(fieldName, Value, true);
        }
        /// <summary>
        /// Falls back to DefaultValue when Value is null or DBNull, names no field, or fails to
        /// convert. It returns false only when the default is also rejected or throws.
        /// </summary>
        public bool SetFieldValue(string fieldName, object Value, object DefaultValue, bool caseSens)
        {
            try
            {
                if (!SetFieldValue(fieldName, Value, caseSens))
                {
                    return SetFieldValue(fieldName, DefaultValue, caseSens);
                }
                return true;
            }
            catch
            {
                try
                {
                    return SetFieldValue(fieldName, DefaultValue, caseSens);
                }
                catch
                {
                    return false;
                }
            }

        }
        public bool SetFieldValue(string fieldName, object Value, object DefaultValue)
        {
            return SetFieldValue(fieldName, Value, DefaultValue, true);
        }

        /// <summary>
        /// Returns null both for an unknown name and for a field whose value is null, so the result
        /// alone can't tell the two apart.
        /// </summary>
        public object GetFieldValue(string fieldName, bool caseSens)
        {
            FieldInfo resultField;
            if (caseSens)
            {
                resultField = GetField(fieldName);
            }
            else
            {
                resultField = GetFieldNonCase(fieldName);
            }

            if (resultField == null) { return null; }
            return resultField.GetValue(this);
        }
        public object GetFieldValue(string fieldName)
        {
            return GetFieldValue(fieldName, true);
        }

        #endregion

        public virtual Object GetThis()
        {
            return this;
        }

        public void SaveError(Exception ex)
        {
            ErrorReporter.SaveError(ex);
        }

        #region Properties

        /// <summary>
        /// Per-type cache of instance properties, public and non-public, keyed by exact name; each
        /// type's map is built once.
        /// </summary>
        static Dictionary<Type, Dictionary<string, PropertyInfo>> TypesPropertyDicByNameCS = new Dictionary<Type, Dictionary<string, PropertyInfo>>();
        public static Dictionary<string, PropertyInfo> GetPropsDic(Type T)
        {
            Dictionary<string, PropertyInfo> ps = null;
            if (!TypesPropertyDicByNameCS.TryGetValue(T, out ps))
            {
                var props = T.GetProperties(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                ps = new Dictionary<string, PropertyInfo>();
                foreach (var item in props)
                {
                    // Names must be unique within a type; a second property with the same name,
                    // such as an overloaded indexer, makes Add throw before the type is cached.
                    ps.Add(item.Name, item);
                }
                TypesPropertyDicByNameCS.Add(T, ps);
            }

            return ps;
        }
        /// <summary>
        /// Case-sensitive lookup; an unknown name gives null, as does a property whose value is
        /// null.
        /// </summary>
        public object GetPropertyValue(string propName)
        {
            PropertyInfo p;
            if (!GetPropsDic(this.GetType()).TryGetValue(propName, out p))
            { return null; }
            return p.GetValue(this, null);
        }

        /// <summary>
        /// Any failure yields default(T). This covers a missing name read as a value type, and a
        /// mismatched unboxing such as an int property read as long, which throws
        /// InvalidCastException and returns 0.
        /// </summary>
        public T GetPropertyValue<T>(string propName)
        {
            try
            { return (T)this.GetPropertyValue(propName); }
            catch { }
            return default(T);
        }

        /// <summary>
        /// Static form for any object; obj must not be null, since its runtime type selects the
        /// property map.
        /// </summary>
        public static object GetPropertyValue<T>(T obj, string propName)
        {
            PropertyInfo p;
            if (!GetPropsDic(obj.GetType()).TryGetValue(propName, out p))
            { return null; }
            return p.GetValue(obj, null);
        }
        #endregion
    }
}
