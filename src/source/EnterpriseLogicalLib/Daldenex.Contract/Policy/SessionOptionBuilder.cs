/*
 * Converts between SessionOptions flags and SQL Server session settings. GetSetSql turns flags
 * into SET statements, and GetSetOption reads the current flags from a live connection with SELECT
 * @@OPTIONS.
 */
using System.Text;
using System.Data.SqlClient;
using System.Data;

namespace Daldenex.Contract.Policy
{
	public class SessionOptionBuilder
	{

		/// <summary>
		/// Emits all six statements, one per line, ON where the flag is set and OFF otherwise.
		/// Example: ANSI_NULLS | QUOTED_IDENTIFIER (0x120) gives those two ON and the other four
		/// OFF; bits outside these six are ignored.
		/// </summary>
		public string GetSetSql(SessionOptions option)
		{
			StringBuilder builder = new StringBuilder(128);

			builder.
				AppendLine(string.Format("SET ANSI_WARNINGS {0};", (option & SessionOptions.ANSI_WARNINGS) == SessionOptions.ANSI_WARNINGS ? ON : OFF)).
				AppendLine(string.Format("SET ANSI_PADDING {0};", (option & SessionOptions.ANSI_PADDING) == SessionOptions.ANSI_PADDING ? ON : OFF)).
				AppendLine(string.Format("SET ANSI_NULLS {0};", (option & SessionOptions.ANSI_NULLS) == SessionOptions.ANSI_NULLS ? ON : OFF)).
				AppendLine(string.Format("SET ARITHABORT {0};", (option & SessionOptions.ARITHABORT) == SessionOptions.ARITHABORT ? ON : OFF)).
				AppendLine(string.Format("SET ARITHIGNORE {0};", (option & SessionOptions.ARITHIGNORE) == SessionOptions.ARITHIGNORE ? ON : OFF)).
				AppendLine(string.Format("SET QUOTED_IDENTIFIER {0};", (option & SessionOptions.QUOTED_IDENTIFIER) == SessionOptions.QUOTED_IDENTIFIER ? ON : OFF));

			
			return builder.ToString();
		}

		public SessionOptions GetSetOption(SqlConnection conn)
		{
			SqlCommand cmd = new SqlCommand("SELECT @@OPTIONS AS USEROPTIONS", conn);
			DataTable table = new DataTable();

			using(SqlDataAdapter da = new SqlDataAdapter(cmd))
			{
				da.Fill(table);
				// Unboxes the first cell as int, then casts it; bits with no named member are
				// kept.
				return (SessionOptions)(int)table.Rows[0][0];
			}
		}


		private readonly string ON = "ON";
		private readonly string OFF = "OFF";
	}

}
