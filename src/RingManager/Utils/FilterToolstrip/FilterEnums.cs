/*
 * Enums naming a filter's target manager, its view scope and its filtering mode.
 */
namespace obverel.brilator.RingManager.Utils.FilterToolstrip
{
	internal enum FilterTarget
	{
		NotSet,
		LSSManger,
		RingsatzManager,
		KolbenManager
	}

	enum ViewEnum
	{
		All,
		OnlyNew
	}

	enum FilterMode
	{
		AllData,
		ByRegion,
		ByHersteller
	}
}
