/*
 * Lower-case names of SQL Server system stored procedures, grouped into cursor procedures and
 * statement-execution procedures.
 */
namespace Daldenex.Contract.Policy
{
	public class SystemRpc
	{

		/// <summary>
		/// Cursor procedures; the constant SP_CURSOPREPARER holds "sp_cursorprepare".
		/// </summary>
		public const string SP_CURSOR = "sp_cursor";
		public const string SP_CURSOROPEN = "sp_cursoropen";
		public const string SP_CURSOPREPARER = "sp_cursorprepare";
		public const string SP_CURSOREXECUTE = "sp_cursorexecute";
		public const string SP_CURSORPREPEXEC = "sp_cursorprepexec";
		public const string SP_CURSORUNPREPARE = "sp_cursorunprepare";
		public const string SP_CURSORFETCH = "sp_cursorfetch";
		public const string SP_CURSOROPTION = "sp_cursoroption";
		public const string SP_CURSORCLOSE = "sp_cursorclose";

		/// <summary>
		/// Prepared and parameterized execution procedures, from sp_executesql through
		/// sp_unprepare.
		/// </summary>
		public const string SP_EXECUTESQL = "sp_executesql";
		public const string SP_PREPARE    = "sp_prepare";
		public const string SP_EXECUTE    = "sp_execute";
		public const string SP_PREPEXEC   = "sp_prepexec";
		public const string SP_PREPEXECRPC = "sp_prepexecrpc";
		public const string SP_UNPREPARE = "sp_unprepare";

	}

}
