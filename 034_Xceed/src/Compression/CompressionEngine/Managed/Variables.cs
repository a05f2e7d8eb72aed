/*
 * Groups public counter, index and table-reference fields. The empty constructor leaves all three
 * arrays null until they are assigned.
 */
using System;

namespace Xceed.Compression.CompressionEngine.Managed
{
	internal class Variables
	{
		public Int32 groupPos;
		public Int32 groupNo;
		public BZLib.BZReturnValue retVal;
		public Int32 nSelectors;
		public Int32 gSel;
		public Int32 gMinlen;
		public Int32[] gLimit;
		public Int32[] gBase;
		public Int32[] gPerm;
		public Int32 zt;
		public Int32 zn;
		public Int32 zvec;
		public Int32 zj;

		public Variables()
		{
		}
	}
}
