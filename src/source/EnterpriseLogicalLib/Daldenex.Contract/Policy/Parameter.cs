/*
 * Serializable, immutable SQL parameter: a name, a SqlDbType and a boxed value, set once by the
 * constructor.
 */
using System;
using System.Text;
using System.Data;

namespace Daldenex.Contract.Policy
{
	[Serializable]
	public class Parameter
	{

		private SqlDbType _type;
		private string _name;
		private object _value;

		public Parameter(string name, SqlDbType type, object value)
		{
			_name = name;
			_type = type;
			_value = value;
		}

		public string Name
		{
			get
			{
				return _name;
			}
		}

		public SqlDbType Type
		{ 
			get
			{
				return this._type;
			}
		}

		public object Value
		{ 
			get
			{
				return this._value;
			}
		}

		public override string ToString()
		{
			StringBuilder builder = new StringBuilder();

			builder.AppendFormat("Parameter Name:{0}, Type:{1}, Value:{2}", _name, _type, _value);

			return builder.ToString();

		}

	}

}
