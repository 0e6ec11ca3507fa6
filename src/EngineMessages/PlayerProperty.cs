using Google.Protobuf.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Events;

namespace EngineMessages
{
	public enum PlayerProperty
	{
		[OriginalName("PhysicalBalance")]
		PhysicalBalance,
		[OriginalName("PhysicalReaction")]
		PhysicalReaction,
		[OriginalName("PhysicalAcceleration")]
		PhysicalAcceleration,
		[OriginalName("PhysicalVelocity")]
		PhysicalVelocity,
		[OriginalName("PhysicalStamina")]
		PhysicalStamina,
		[OriginalName("PhysicalAgility")]
		PhysicalAgility,
		[OriginalName("PhysicalShotpower")]
		PhysicalShotpower,
		[OriginalName("TechnicalStandingtackle")]
		TechnicalStandingtackle,
		[OriginalName("TechnicalSlidingtackle")]
		TechnicalSlidingtackle,
		[OriginalName("TechnicalBallcontrol")]
		TechnicalBallcontrol,
		[OriginalName("TechnicalDribble")]
		TechnicalDribble,
		[OriginalName("TechnicalShortpass")]
		TechnicalShortpass,
		[OriginalName("TechnicalHighpass")]
		TechnicalHighpass,
		[OriginalName("TechnicalHeader")]
		TechnicalHeader,
		[OriginalName("TechnicalShot")]
		TechnicalShot,
		[OriginalName("TechnicalVolley")]
		TechnicalVolley,
		[OriginalName("MentalCalmness")]
		MentalCalmness,
		[OriginalName("MentalWorkrate")]
		MentalWorkrate,
		[OriginalName("MentalResilience")]
		MentalResilience,
		[OriginalName("MentalDefensivepositioning")]
		MentalDefensivepositioning,
		[OriginalName("MentalOffensivepositioning")]
		MentalOffensivepositioning,
		[OriginalName("MentalVision")]
		MentalVision
	}
}
