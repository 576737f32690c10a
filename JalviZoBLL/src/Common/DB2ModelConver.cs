using System;
using System.Data;
using System.Reflection;

namespace JalviZo.Common
{
	/// <summary>
	/// Copies the named columns of a row into the model's fields or properties of the same name.
	/// </summary>
	public static class DB2ModelConver
	{
		public static void DataRow2Model(DataRow row, object model, string[] fields)
		{
			Type type = model.GetType();
			foreach (string name in fields)
			{
				if (!row.Table.Columns.Contains(name) || row[name] == DBNull.Value) continue;
				PropertyInfo p = type.GetProperty(name);
				if (p != null && p.CanWrite)
				{
					p.SetValue(model, ChangeType(row[name], p.PropertyType), null);
					continue;
				}
				FieldInfo f = type.GetField(name);
				if (f != null) f.SetValue(model, ChangeType(row[name], f.FieldType));
			}
		}

		static object ChangeType(object value, Type type)
		{
			Type t = Nullable.GetUnderlyingType(type) ?? type;
			if (t.IsEnum) return Enum.ToObject(t, Convert.ToInt32(value));
			if (t == typeof(byte[])) return value;
			return Convert.ChangeType(value, t);
		}
	}
}
