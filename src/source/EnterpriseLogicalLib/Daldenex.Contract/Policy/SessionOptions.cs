/*
 * Flags whose values match the @@OPTIONS bits read by SessionOptionBuilder.GetSetOption; None
 * means no bit is set.
 */
using System;

namespace Daldenex.Contract.Policy
{
	[Flags]
	public enum SessionOptions:int
	{

		None            = 0x0000,
		ANSI_WARNINGS	= 0x0008,
		ANSI_PADDING	= 0x0010,
		ANSI_NULLS		= 0x0020,
		ARITHABORT		= 0x0040,
		ARITHIGNORE		= 0x0080,
		QUOTED_IDENTIFIER = 0x0100

	}

}
