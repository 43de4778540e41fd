/*
 * Serializable, mutable choice of session settings and database name for a routed request. The
 * defaults are UseMasterSessionOption false with CustomOptions None, and UseMaserSessionDbName
 * true with CustomDbName null.
 */
using System;

namespace Daldenex.Contract.Policy
{

	[Serializable]
	public class ApplayOption
	{
	
		public bool UseMasterSessionOption
		{
			get
			{
				return _useMasterSessionOption;
			}

			set
			{
				_useMasterSessionOption = value;
			}
		}

		public SessionOptions CustomOptions
		{
			get
			{
				return _customOptions;
			}

			set
			{
				_customOptions = value;
			}
		}

		public bool UseMaserSessionDbName
		{
			get
			{
				return _useMasterSessionDbName;
			}
			set
			{
				_useMasterSessionDbName = value;
			}
		}

		public string CustomDbName
		{
			get
			{ 
				return _customDbName;
			}
			
			set
			{
				_customDbName = value;
			}
		}

		/// <summary>
		/// Passing this default None to SessionOptionBuilder.GetSetSql would produce all six SET
		/// statements with OFF.
		/// </summary>
		private SessionOptions _customOptions = SessionOptions.None;
		private bool _useMasterSessionOption = false;

		private bool _useMasterSessionDbName = true;
		private string _customDbName = null;
	
	}

}
