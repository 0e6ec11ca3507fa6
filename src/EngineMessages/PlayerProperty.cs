using Google.Protobuf.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Events;

namespace EngineMessages
{
	// Token: 0x02000101 RID: 257
	public enum PlayerProperty
	{
		// Token: 0x040005DB RID: 1499
		[OriginalName("PhysicalBalance")]
		PhysicalBalance,
		// Token: 0x040005DC RID: 1500
		[OriginalName("PhysicalReaction")]
		PhysicalReaction,
		// Token: 0x040005DD RID: 1501
		[OriginalName("PhysicalAcceleration")]
		PhysicalAcceleration,
		// Token: 0x040005DE RID: 1502
		[OriginalName("PhysicalVelocity")]
		PhysicalVelocity,
		// Token: 0x040005DF RID: 1503
		[OriginalName("PhysicalStamina")]
		PhysicalStamina,
		// Token: 0x040005E0 RID: 1504
		[OriginalName("PhysicalAgility")]
		PhysicalAgility,
		// Token: 0x040005E1 RID: 1505
		[OriginalName("PhysicalShotpower")]
		PhysicalShotpower,
		// Token: 0x040005E2 RID: 1506
		[OriginalName("TechnicalStandingtackle")]
		TechnicalStandingtackle,
		// Token: 0x040005E3 RID: 1507
		[OriginalName("TechnicalSlidingtackle")]
		TechnicalSlidingtackle,
		// Token: 0x040005E4 RID: 1508
		[OriginalName("TechnicalBallcontrol")]
		TechnicalBallcontrol,
		// Token: 0x040005E5 RID: 1509
		[OriginalName("TechnicalDribble")]
		TechnicalDribble,
		// Token: 0x040005E6 RID: 1510
		[OriginalName("TechnicalShortpass")]
		TechnicalShortpass,
		// Token: 0x040005E7 RID: 1511
		[OriginalName("TechnicalHighpass")]
		TechnicalHighpass,
		// Token: 0x040005E8 RID: 1512
		[OriginalName("TechnicalHeader")]
		TechnicalHeader,
		// Token: 0x040005E9 RID: 1513
		[OriginalName("TechnicalShot")]
		TechnicalShot,
		// Token: 0x040005EA RID: 1514
		[OriginalName("TechnicalVolley")]
		TechnicalVolley,
		// Token: 0x040005EB RID: 1515
		[OriginalName("MentalCalmness")]
		MentalCalmness,
		// Token: 0x040005EC RID: 1516
		[OriginalName("MentalWorkrate")]
		MentalWorkrate,
		// Token: 0x040005ED RID: 1517
		[OriginalName("MentalResilience")]
		MentalResilience,
		// Token: 0x040005EE RID: 1518
		[OriginalName("MentalDefensivepositioning")]
		MentalDefensivepositioning,
		// Token: 0x040005EF RID: 1519
		[OriginalName("MentalOffensivepositioning")]
		MentalOffensivepositioning,
		// Token: 0x040005F0 RID: 1520
		[OriginalName("MentalVision")]
		MentalVision
	}
}
