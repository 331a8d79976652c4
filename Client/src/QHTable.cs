using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using AlleFen;
using UnityEngine;

/// <summary>
/// One static table: a tab-separated text file whose header row names the fields of T, keyed by
/// its first column. Loaded on first use.
/// </summary>
public class QHTable<T> where T : new()
{
    protected string mPath;
    protected QHDictionary<int, T> mDatas;

    public QHTable(string path)
    {
        mPath = path;
    }

    public QHDictionary<int, T> Datas()
    {
        if (mDatas == null)
        {
            mDatas = new QHDictionary<int, T>();
            TextAsset asset = Resources.Load(mPath, typeof(TextAsset)) as TextAsset;
            string[] lines = asset.text.Replace("\r", string.Empty).Split('\n');
            string[] header = lines[0].Split('\t');
            for (int i = 1; i < lines.Length; i++)
            {
                if (lines[i].Length == 0)
                {
                    continue;
                }
                string[] cells = lines[i].Split('\t');
                T row = new T();
                for (int j = 0; j < header.Length && j < cells.Length; j++)
                {
                    FieldInfo field = typeof(T).GetField(header[j]);
                    field.SetValue(row, Parse(field.FieldType, cells[j]));
                }
                mDatas.Add(int.Parse(cells[0]), row);
            }
        }
        return mDatas;
    }

    /// <summary>
    /// A cell: text, a number (empty = -1), cells joined by ';' for a list, or text a type such as Int2 reads itself.
    /// </summary>
    protected static object Parse(Type type, string cell)
    {
        if (type == typeof(string))
        {
            return cell;
        }
        if (type.IsPrimitive)
        {
            return Convert.ChangeType(cell.Length == 0 ? "-1" : cell, type, CultureInfo.InvariantCulture);
        }
        if (typeof(IList).IsAssignableFrom(type))
        {
            IList list = (IList)Activator.CreateInstance(type);
            foreach (string item in cell.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                list.Add(Parse(type.GetGenericArguments()[0], item));
            }
            return list;
        }
        return Activator.CreateInstance(type, cell);
    }

    public bool Contains(int id)
    {
        return Datas().ContainsKey(id);
    }

    // default (null) when the table has no such row
    public T GetElement(int id)
    {
        return Datas().ContainsKey(id) ? Datas()[id] : default(T);
    }
}
