/*
 * Orders MethodInfo objects by Name using culture-sensitive string comparison, so overloads that
 * share a name sort next to each other.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace VelleVan
{
	internal class MethodNameComparer : IComparer<MethodInfo>
	{
		int IComparer<MethodInfo>.Compare(MethodInfo left, MethodInfo right)
		{
			return left.Name.CompareTo(right.Name);
		}
	}
}
