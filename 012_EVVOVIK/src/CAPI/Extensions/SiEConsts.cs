/*
 * Serializable record of a selection list response: a key, two bur sets and their bur IDs, a
 * button type, and magazine and service payloads.
 */
using System;

namespace VelleVan
{
    namespace Consts
    {
		[Serializable]
		public class SiSNewMillSelectionListResponse 
		{
			public SiCNewMillSelectionListKey selectionListKey;
			public SiENewMillBurSet eBurSet1;
			public SiENewMillBurSet eBurSet2;
			public int iBurID1;
			public int iBurID2;
			public SiENewMillSelectionListButtonType eButtonType;//用于发送消息是的区分
			public SiSDMUMagazine aDMUMagazine;
			public SiSConfigDeviceServiceInfo aServiceItem;

			/// <summary>
			/// Sets the defaults that mean no selection: key None/None, both bur sets Ignore, both
			/// IDs -1 and button None, while the magazine and service fields keep their default
			/// values.
			/// </summary>
			public SiSNewMillSelectionListResponse()
			{
				selectionListKey = new SiCNewMillSelectionListKey(SiENewMillSelectionTarget.eNMST_None, SiENewMillSelectionTargetKind.eNMSTK_None);
				eBurSet1 = SiENewMillBurSet.eNMBS_Ignore;
				eBurSet2 = SiENewMillBurSet.eNMBS_Ignore;
				iBurID1 = -1;
				iBurID2 = -1;
				eButtonType = SiENewMillSelectionListButtonType.eNMSBT_None;
			}

			/// <summary>
			/// Joins six fields with single spaces and leaves the magazine and service fields out
			/// of the text.
			/// </summary>
			public override string ToString()
			{
				return String.Format("{0} {1} {2} {3} {4} {5}", selectionListKey, eBurSet1, eBurSet2, iBurID1, iBurID2, eButtonType);
			}
		}
    }
}
