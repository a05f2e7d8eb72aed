/*
 * Holds a TM's update flag and penalty. It can be built directly or copied from a WsTmx or a
 * TmInfo, so both sources yield the same settings.
 */
using Garletor.TranslationStudio.Packaging.WorldServer.Tm;
namespace Garletor.TranslationStudio.Packaging.WorldServer.WsTm
{
	internal class TmSettings
	{
		internal bool IsUpdatable { get; set; }
		internal int Penalty { get; set; }

		internal TmSettings(bool isUpdatable, int penalty)
		{
			IsUpdatable = isUpdatable;
			Penalty = penalty;
		}

		internal static TmSettings FromWsTmxFile(WsTmx wsTmx)
		{
			return new TmSettings(wsTmx.IsUpdatable, wsTmx.Penalty);
		}

		internal static TmSettings FromWsTminfoFile(TmInfo tmInfo)
		{
			return new TmSettings(tmInfo.IsUpdatable, tmInfo.Penalty);
		}
	}
}
