using System;
using System.Collections.Generic;
using System.Linq;

namespace Core
{
	public static class EnumUtils
	{
		/// <summary>
		/// The values of an enum type as numbers, in ascending order.
		/// </summary>
		public static IList<int> GetEnumValues(Type type)
		{
			return Enum.GetValues(type).Cast<object>().Select(Convert.ToInt32).ToList();
		}
	}
}
