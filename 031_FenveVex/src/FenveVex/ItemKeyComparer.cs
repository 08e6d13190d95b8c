/*
 * Orders DeviceInfo items by ascending Capacity, using its CompareTo.
 */
using System;
using System.Collections.Generic;

namespace FenveVex
{
	public sealed class ItemKeyComparer : IComparer<DeviceInfo>
	{
		public int Compare(DeviceInfo x, DeviceInfo y)
		{
			return x.Capacity.CompareTo(y.Capacity);
		}
	}
}
