/*
 * Turns an arbitrary object into a flat list of name/type/text rows for inspection.
 * getUserDataInfo lists arrays and generic collections by element index, and other objects by
 * their public properties and then their public fields, each read through reflection. checkIsValue
 * sets each row's isValue flag, which is true only for types outside the listed primitives,
 * decimal, string and enums.
 */
using System;
using System.Collections.Generic;
using System.Reflection;


/// <summary>
/// One inspected member or element; a null value is recorded with valueStr "Null" and valueType a
/// single space.
/// </summary>
public class LuaValueInfo
{
    public string name;
    public string valueType;
    public string valueStr;
    public bool isValue;
}

public class LuaDebugTool
{

    /// <summary>
    /// Returns false for the listed simple types and any enum, and true for everything else; for
    /// example int and string give false, while a List&lt;int&gt; or an array gives true.
    /// </summary>
    static bool checkIsValue(Type valueType)
    {
        bool result = false;
        if (valueType == typeof(bool) ||
                    valueType == typeof(Byte) || valueType == typeof(sbyte) ||
                    valueType == typeof(Char) || valueType == typeof(decimal) || valueType == typeof(double) ||
                    valueType == typeof(float) || valueType == typeof(int) || valueType == typeof(uint) || valueType == typeof(long) || valueType == typeof(ulong)
                    || valueType == typeof(short) || valueType == typeof(ushort) || valueType == typeof(string) || valueType.IsEnum)
        {
            result = false;
        }
        else
        {
            result = true;
        }
        return result;
    }

    public static List<LuaValueInfo> getUserDataInfo(object obj)
    {
        // obj must not be null, since GetType is called on it before any check.
        Type tp = obj.GetType();
        List<LuaValueInfo> infolist = new List<LuaValueInfo>();
        if (tp.IsArray)
        {
            Array arr = (Array)obj;
            int i = 0;
            foreach(object o in arr)
            {
                string valStr = o == null ? "Null" : o.ToString();
                infolist.Add(new LuaValueInfo()
                {
                    name = "[" + i + "]",
                    valueStr = valStr,
                    valueType = o == null ? " " : o.GetType().ToString(),
                    isValue = o != null && checkIsValue(o.GetType())
                });
                ++i;
            }
            return infolist;
        }
        else if (tp.IsGenericType)
        {
            // Collections are read through reflection, relying on a Count property and an Item
            // indexer that takes an int, as List<T> has; each index is passed as the indexer's
            // argument.
            int count = Convert.ToInt32(tp.GetProperty("Count").GetValue(obj, null));
            for(int i=0;i<count;++i)
            {
                // A null element is listed as "Null", as a null field is.
                object val = tp.GetProperty("Item").GetValue(obj, new object[] {i});
                infolist.Add(new LuaValueInfo()
                {
                    name = "[" + i + "]",
                    valueStr = val == null ? "Null" : val.ToString(),
                    valueType = val == null ? " " : val.GetType().ToString(),
                    isValue = val != null && checkIsValue(val.GetType())
                });
            }
            return infolist;
        }
        // Static members are included too; reflection ignores obj when reading them.
        PropertyInfo[] userProperty = tp.GetProperties(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public);
        foreach (PropertyInfo property in userProperty)
        {
            try
            {
                object val = property.GetValue(obj, null);
                // A null value throws here and lands in the catch, as does a property with index
                // parameters such as string's Chars, so both become a "Null" row.
                Type type = val.GetType();

                infolist.Add(new LuaValueInfo()
                {
                    name = property.Name,
                    valueStr = val.ToString(),
                    valueType = type.ToString(),
                    isValue = checkIsValue(type)
                });
            }
            catch(Exception)
            {
                infolist.Add(new LuaValueInfo()
                {
                    name = property.Name,
                    valueStr = "Null",
                    valueType = " ",
                    isValue = false
                });
            }
        }

        FieldInfo[] userfilds = tp.GetFields(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public);
        foreach(FieldInfo filed in userfilds)
        {
            try
            {
                string fieldName = filed.Name;
                object val = filed.GetValue(obj);
                Type type = null;
                if (val == null)
                {
                    infolist.Add(new LuaValueInfo()
                    {
                        name = fieldName,
                        valueStr = "Null",
                        valueType = " ",
                        isValue = false
                    });
                }
                else
                {
                    type = val.GetType();
                    infolist.Add(new LuaValueInfo()
                    {
                        name = fieldName,
                        valueStr = val.ToString(),
                        valueType = type.ToString(),
                        isValue = checkIsValue(type)
                    });
                }
            }
            catch(Exception e)
            {
                // Unlike properties, a field whose read throws adds no row; the message is kept
                // only in a local.
                string err = e.ToString();
            }
        }

        return infolist;
    }
}
