/*
 * Inclusive weight bounds, 0 to 10, checked by the SlaveInfo.Weight setter.
 */
namespace Daldenex.Contract.Policy
{

	class Internals
	{

		public const int MinWeight = 0;

		public const int MaxWeight = 10;

	}

}
