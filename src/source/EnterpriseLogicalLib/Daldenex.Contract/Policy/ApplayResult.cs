/*
 * The value ISlaveProvider returns: a SlaveId that stays null until set, and an ApplayOption that
 * starts as a fresh default instance.
 */
using System;
using System.Diagnostics;

namespace Daldenex.Contract.Policy
{

	[Serializable]
	public class ApplayResult
	{

		public string SlaveId
		{
			get
			{
				return this._slaveId;
			}
			set
			{
				_slaveId = value;
			}
		}

		public ApplayOption Option
		{ 
			get
			{
				return _option;
			}

			set
			{
				// Checked only in debug builds; a release build stores null.
				Debug.Assert(value != null, "ApplayResult.Option cannot be null.");
				_option = value;
			}
		}

		private string _slaveId = null;
		private ApplayOption _option = new ApplayOption();

	}

}
