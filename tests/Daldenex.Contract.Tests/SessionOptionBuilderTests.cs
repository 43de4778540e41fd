/*
 * Checks that GetSetSql writes a SET line for all six options in a fixed order, each followed by
 * Environment.NewLine, with ON only for the flags passed; None turns all six OFF.
 */
using System;
using Daldenex.Contract.Policy;
using Xunit;

namespace Daldenex.Contract.Tests
{

	public class SessionOptionBuilderTests
	{

		[Fact]
		public void GetSetSqlTurnsOnExactlyTheSetFlags()
		{
			SessionOptionBuilder builder = new SessionOptionBuilder();
			string n = Environment.NewLine;

			Assert.Equal(
				"SET ANSI_WARNINGS OFF;" + n + "SET ANSI_PADDING OFF;" + n + "SET ANSI_NULLS ON;" + n +
				"SET ARITHABORT OFF;" + n + "SET ARITHIGNORE ON;" + n + "SET QUOTED_IDENTIFIER OFF;" + n,
				builder.GetSetSql(SessionOptions.ANSI_NULLS | SessionOptions.ARITHIGNORE));
			Assert.Equal(
				"SET ANSI_WARNINGS OFF;" + n + "SET ANSI_PADDING OFF;" + n + "SET ANSI_NULLS OFF;" + n +
				"SET ARITHABORT OFF;" + n + "SET ARITHIGNORE OFF;" + n + "SET QUOTED_IDENTIFIER OFF;" + n,
				builder.GetSetSql(SessionOptions.None));
		}

	}

}
