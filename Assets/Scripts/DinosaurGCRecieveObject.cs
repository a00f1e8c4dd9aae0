/*
 * Declares two complementary 32-bit player masks and a receiver component whose public handlers
 * each copy one incoming string straight into one assigned GUIText. Awake renames the host
 * GameObject to the class name so that name-based message calls can reach it, and every handler
 * has the single string parameter those calls carry. The handlers keep no state and parse nothing.
 * Single fields take one value each, while per-animal arrays are written by slot: two slots for
 * Pterdactyl, Triceratops and TRex, three for Raptor and Dilophosaurus, and six for
 * Parasaurolohus.
 */
using UnityEngine;


/// <summary>
/// Backed by uint so each member can be cast directly to the 32-bit mask that DinosaurGCConnect
/// passes to the matchmaker.
/// </summary>
public enum DinosaurPlayerAttributes : uint
{
	/// <summary>
	/// Upper 16 bits set and lower 16 clear; CoDriver is its exact complement, so Passenger |
	/// CoDriver is 0xFFFFFFFF and Passenger &amp; CoDriver is 0.
	/// </summary>
	Passenger = 0xFFFF0000,
	/// <summary>
	/// Two CoDrivers OR to only 0x0000FFFF and two Passengers to 0xFFFF0000, so only a mixed pair
	/// fills every bit.
	/// </summary>
	CoDriver = 0x0000FFFF
}


/// <summary>
/// A display sink: each handler changes nothing but the text of its own GUIText. Calls can
/// therefore arrive in any order, and a repeated value simply overwrites the previous one.
/// </summary>
public class DinosaurGCRecieveObject : MonoBehaviour
{
	/// <summary>
	/// Single targets, each paired by name with one handler below (AnimalSetupOverText with
	/// AnimalSetupOver, and so on). Each must be assigned in the Inspector before its handler first
	/// runs, or the write to .text throws.
	/// </summary>
	public GUIText AnimalSetupOverText;
	public GUIText AnimalPassSetupOverText;
	public GUIText PassReadyToRecieveText;
	public GUIText PassMessageRecievedText;
	public GUIText ShooterXAngleText;
	public GUIText ShooterYAngleText;
	public GUIText BreakGlassText;
	public GUIText ShootDriverText;
	public GUIText JeepSpeedText;
	public GUIText JeepPathTimeText;
	public GUIText CoinUpdateText;
	public GUIText ArrowsText;
	public GUIText BulletDistanceText;
	public GUIText DropOutText;
	public GUIText PlayerFireText;
	/// <summary>
	/// Per-animal arrays addressed by fixed indices in the numbered handlers. The Parasaurolohus
	/// arrays need at least six elements, the Raptor and Dilophosaurus arrays three, and the TRex,
	/// Pterdactyl and Triceratops arrays two. A shorter array throws IndexOutOfRangeException when
	/// the matching handler runs, and so does writing through a null element. Elements past those
	/// indices are never written by this class.
	/// </summary>
	public GUIText[] ParasaurolohusRndActivateText;
	public GUIText[] ParasaurolohusPathTimeText;
	public GUIText[] ParasaurolohusNearJeepText;
	public GUIText[] ParasaurolohusJunctionText;
	public GUIText[] ParasaurolohusRndStateText;
	public GUIText[] ParasaurolohusIdleText;
	public GUIText[] ParasaurolohusWalkText;
	public GUIText[] ParasaurolohusRunText;
	public GUIText[] ParasaurolohusDyingText;
	public GUIText[] TRexDyingText;
	public GUIText[] TRexIdleText;
	public GUIText[] TRexWalkText;
	public GUIText[] TRexLeftText;
	public GUIText[] TRexSpawnNoText;
	public GUIText[] TRexRotationText;
	public GUIText[] RaptorDyingText;
	public GUIText[] RaptorRunLeapText;
	public GUIText[] RaptorIdleText;
	public GUIText[] RaptorRunText;
	public GUIText[] RaptorWalkText;
	public GUIText[] RaptorLeftText;
	public GUIText[] RaptorSpawnNoText;
	public GUIText[] RaptorRotationText;
	public GUIText[] DilophosaurusDyingText;
	public GUIText[] DilophosaurusRunLeapText;
	public GUIText[] DilophosaurusIdleText;
	public GUIText[] DilophosaurusRunText;
	public GUIText[] DilophosaurusWalkText;
	public GUIText[] DilophosaurusLeftText;
	public GUIText[] DilophosaurusSpawnNoText;
	public GUIText[] DilophosaurusRotationText;
	public GUIText[] PterdactylDyingText;
	public GUIText[] PterdactylFlapText;
	public GUIText[] PterdactylGlideText;
	public GUIText[] PterdactylSpawnNoText;
	public GUIText[] PterdactylRotationText;
	public GUIText[] TriceratopsDyingText;
	public GUIText[] TriceratopsIdleText;
	public GUIText[] TriceratopsWalkText;
	public GUIText[] TriceratopsLeftText;
	public GUIText[] TriceratopsSpawnNoText;
	public GUIText[] TriceratopsRotationText;
	
	
	/// <summary>
	/// Awake runs once when the component loads, before any Start in the scene, so the name is in
	/// place early. GetType() returns the runtime type, so a subclass would give the object the
	/// subclass name instead. The class sits in no namespace, so ToString yields the bare name
	/// DinosaurGCRecieveObject.
	/// </summary>
	private void Awake()
	{
		// Set the name of the gameObject so we know where to send the message
		gameObject.name = GetType().ToString();
	}


	/// <summary>
	/// The incoming string is shown verbatim: an empty string blanks the label, and nothing is
	/// converted or validated here.
	/// </summary>
	public void AnimalSetupOver( string data )
	{
		AnimalSetupOverText.text = data;
	}


	public void AnimalPassSetupOver( string data )
	{
		AnimalPassSetupOverText.text = data;
	}


	/// <summary>
	/// The receive-status handlers only record what was sent. They gate no other handler, so later
	/// calls work whether or not this one has run.
	/// </summary>
	public void PassReadyToRecieve( string data )
	{
		PassReadyToRecieveText.text = data;
	}


	public void PassMessageRecieved( string data )
	{
		PassMessageRecievedText.text = data;
	}
	
	
	/// <summary>
	/// The angle arrives as a string and is displayed without parsing, so its number format is
	/// whatever the caller sent.
	/// </summary>
	public void ShooterXAngle( string data )
	{
		ShooterXAngleText.text = data;
	}

	public void ShooterYAngle( string data )
	{
		ShooterYAngleText.text = data;
	}

	public void BreakGlass( string data )
	{
		BreakGlassText.text = data;
	}

	public void ShootDriver( string data )
	{
		ShootDriverText.text = data;
	}

	/// <summary>
	/// Nothing is cached, so the label holds only the value from the latest call.
	/// </summary>
	public void JeepSpeed( string data )
	{
		JeepSpeedText.text = data;
	}

	public void JeepPathTime( string data )
	{
		JeepPathTimeText.text = data;
	}

	/// <summary>
	/// The label is overwritten, not appended to, so each call must carry the complete text to
	/// show.
	/// </summary>
	public void CoinUpdate( string data )
	{
		CoinUpdateText.text = data;
	}

	public void Arrows( string data )
	{
		ArrowsText.text = data;
	}


	public void BulletDistance( string data )
	{
		BulletDistanceText.text = data;
	}


	/// <summary>
	/// Like every handler, this only updates the label; it starts no disconnection or other state
	/// change itself.
	/// </summary>
	public void DropOut( string data )
	{
		DropOutText.text = data;
	}
	
	public void PlayerFire( string data )
	{
		PlayerFireText.text = data;
	}


	/// <summary>
	/// The trailing digit in each handler name is the array index it writes; for example,
	/// PterdactylDying1 sets PterdactylDyingText[1]. A new numbered handler therefore needs every
	/// matching array grown in the Inspector first.
	/// </summary>
	public void PterdactylDying0( string data )
	{
		PterdactylDyingText[ 0 ].text = data;
	}


	public void PterdactylDying1( string data )
	{
		PterdactylDyingText[ 1 ].text = data;
	}
	
	public void PterdactylFlap0( string data )
	{
		PterdactylFlapText[ 0 ].text = data;
	}


	public void PterdactylFlap1( string data )
	{
		PterdactylFlapText[ 1 ].text = data;
	}
	
	public void PterdactylGlide0( string data )
	{
		PterdactylGlideText[ 0 ].text = data;
	}


	public void PterdactylGlide1( string data )
	{
		PterdactylGlideText[ 1 ].text = data;
	}
	
	/// <summary>
	/// Spawn numbers are shown as raw text; nothing here converts them to integers or checks their
	/// range.
	/// </summary>
	public void PterdactylSpawnNo0( string data )
	{
		PterdactylSpawnNoText[ 0 ].text = data;
	}


	public void PterdactylSpawnNo1( string data )
	{
		PterdactylSpawnNoText[ 1 ].text = data;
	}


	/// <summary>
	/// Rotation values are only displayed; no Transform is touched here.
	/// </summary>
	public void PterdactylRotation0( string data )
	{
		PterdactylRotationText[ 0 ].text = data;
	}
	
	public void PterdactylRotation1( string data )
	{
		PterdactylRotationText[ 1 ].text = data;
	}

	/// <summary>
	/// Triceratops uses slots 0 and 1 like Pterdactyl, but its arrays cover Dying, Idle, Walk,
	/// Left, SpawnNo and Rotation instead of Flap and Glide.
	/// </summary>
	public void TriceratopsDying0( string data )
	{
		TriceratopsDyingText[ 0 ].text = data;
	}


	public void TriceratopsDying1( string data )
	{
		TriceratopsDyingText[ 1 ].text = data;
	}
	
	public void TriceratopsIdle0( string data )
	{
		TriceratopsIdleText[ 0 ].text = data;
	}


	public void TriceratopsIdle1( string data )
	{
		TriceratopsIdleText[ 1 ].text = data;
	}
	
	public void TriceratopsWalk0( string data )
	{
		TriceratopsWalkText[ 0 ].text = data;
	}


	public void TriceratopsWalk1( string data )
	{
		TriceratopsWalkText[ 1 ].text = data;
	}
	
	public void TriceratopsLeft0( string data )
	{
		TriceratopsLeftText[ 0 ].text = data;
	}


	public void TriceratopsLeft1( string data )
	{
		TriceratopsLeftText[ 1 ].text = data;
	}
	
	public void TriceratopsSpawnNo0( string data )
	{
		TriceratopsSpawnNoText[ 0 ].text = data;
	}


	public void TriceratopsSpawnNo1( string data )
	{
		TriceratopsSpawnNoText[ 1 ].text = data;
	}


	public void TriceratopsRotation0( string data )
	{
		TriceratopsRotationText[ 0 ].text = data;
	}
	
	public void TriceratopsRotation1( string data )
	{
		TriceratopsRotationText[ 1 ].text = data;
	}
	

	/// <summary>
	/// TRex has the same six two-slot arrays as Triceratops, so each TRex array needs at least two
	/// assigned elements.
	/// </summary>
	public void TRexDying0( string data )
	{
		TRexDyingText[ 0 ].text = data;
	}


	public void TRexDying1( string data )
	{
		TRexDyingText[ 1 ].text = data;
	}
	
	public void TRexIdle0( string data )
	{
		TRexIdleText[ 0 ].text = data;
	}


	public void TRexIdle1( string data )
	{
		TRexIdleText[ 1 ].text = data;
	}
	
	public void TRexWalk0( string data )
	{
		TRexWalkText[ 0 ].text = data;
	}


	public void TRexWalk1( string data )
	{
		TRexWalkText[ 1 ].text = data;
	}
	
	public void TRexLeft0( string data )
	{
		TRexLeftText[ 0 ].text = data;
	}


	public void TRexLeft1( string data )
	{
		TRexLeftText[ 1 ].text = data;
	}
	
	public void TRexSpawnNo0( string data )
	{
		TRexSpawnNoText[ 0 ].text = data;
	}


	public void TRexSpawnNo1( string data )
	{
		TRexSpawnNoText[ 1 ].text = data;
	}


	public void TRexRotation0( string data )
	{
		TRexRotationText[ 0 ].text = data;
	}
	
	public void TRexRotation1( string data )
	{
		TRexRotationText[ 1 ].text = data;
	}

	/// <summary>
	/// Raptor handlers run to index 2, so each Raptor array needs three assigned elements.
	/// RaptorDying2 is the first handler in the class to use a third slot.
	/// </summary>
	public void RaptorDying0( string data )
	{
		RaptorDyingText[ 0 ].text = data;
	}


	public void RaptorDying1( string data )
	{
		RaptorDyingText[ 1 ].text = data;
	}


	public void RaptorDying2( string data )
	{
		RaptorDyingText[ 2 ].text = data;
	}
	
	/// <summary>
	/// RunLeap appears only for Raptor and Dilophosaurus, and both use three slots.
	/// </summary>
	public void RaptorRunLeap0( string data )
	{
		RaptorRunLeapText[ 0 ].text = data;
	}


	public void RaptorRunLeap1( string data )
	{
		RaptorRunLeapText[ 1 ].text = data;
	}


	public void RaptorRunLeap2( string data )
	{
		RaptorRunLeapText[ 2 ].text = data;
	}
	
	public void RaptorIdle0( string data )
	{
		RaptorIdleText[ 0 ].text = data;
	}


	public void RaptorIdle1( string data )
	{
		RaptorIdleText[ 1 ].text = data;
	}


	public void RaptorIdle2( string data )
	{
		RaptorIdleText[ 2 ].text = data;
	}
	
	/// <summary>
	/// Run and Walk are separate arrays, so the two labels for one slot can show different values
	/// at the same time.
	/// </summary>
	public void RaptorRun0( string data )
	{
		RaptorRunText[ 0 ].text = data;
	}


	public void RaptorRun1( string data )
	{
		RaptorRunText[ 1 ].text = data;
	}


	public void RaptorRun2( string data )
	{
		RaptorRunText[ 2 ].text = data;
	}
	
	public void RaptorWalk0( string data )
	{
		RaptorWalkText[ 0 ].text = data;
	}


	public void RaptorWalk1( string data )
	{
		RaptorWalkText[ 1 ].text = data;
	}


	public void RaptorWalk2( string data )
	{
		RaptorWalkText[ 2 ].text = data;
	}
	
	public void RaptorLeft0( string data )
	{
		RaptorLeftText[ 0 ].text = data;
	}


	public void RaptorLeft1( string data )
	{
		RaptorLeftText[ 1 ].text = data;
	}


	public void RaptorLeft2( string data )
	{
		RaptorLeftText[ 2 ].text = data;
	}
	
	public void RaptorSpawnNo0( string data )
	{
		RaptorSpawnNoText[ 0 ].text = data;
	}


	public void RaptorSpawnNo1( string data )
	{
		RaptorSpawnNoText[ 1 ].text = data;
	}


	public void RaptorSpawnNo2( string data )
	{
		RaptorSpawnNoText[ 2 ].text = data;
	}


	public void RaptorRotation0( string data )
	{
		RaptorRotationText[ 0 ].text = data;
	}
	
	public void RaptorRotation1( string data )
	{
		RaptorRotationText[ 1 ].text = data;
	}

	public void RaptorRotation2( string data )
	{
		RaptorRotationText[ 2 ].text = data;
	}

	/// <summary>
	/// Dilophosaurus repeats Raptor's eight three-slot actions (Dying, RunLeap, Idle, Run, Walk,
	/// Left, SpawnNo, Rotation), so matching arrays of the two animals share the same minimum
	/// length of three.
	/// </summary>
	public void DilophosaurusDying0( string data )
	{
		DilophosaurusDyingText[ 0 ].text = data;
	}


	public void DilophosaurusDying1( string data )
	{
		DilophosaurusDyingText[ 1 ].text = data;
	}


	public void DilophosaurusDying2( string data )
	{
		DilophosaurusDyingText[ 2 ].text = data;
	}
	
	public void DilophosaurusRunLeap0( string data )
	{
		DilophosaurusRunLeapText[ 0 ].text = data;
	}


	public void DilophosaurusRunLeap1( string data )
	{
		DilophosaurusRunLeapText[ 1 ].text = data;
	}


	public void DilophosaurusRunLeap2( string data )
	{
		DilophosaurusRunLeapText[ 2 ].text = data;
	}
	
	public void DilophosaurusIdle0( string data )
	{
		DilophosaurusIdleText[ 0 ].text = data;
	}


	public void DilophosaurusIdle1( string data )
	{
		DilophosaurusIdleText[ 1 ].text = data;
	}


	public void DilophosaurusIdle2( string data )
	{
		DilophosaurusIdleText[ 2 ].text = data;
	}
	
	public void DilophosaurusRun0( string data )
	{
		DilophosaurusRunText[ 0 ].text = data;
	}


	public void DilophosaurusRun1( string data )
	{
		DilophosaurusRunText[ 1 ].text = data;
	}


	public void DilophosaurusRun2( string data )
	{
		DilophosaurusRunText[ 2 ].text = data;
	}
	
	public void DilophosaurusWalk0( string data )
	{
		DilophosaurusWalkText[ 0 ].text = data;
	}


	public void DilophosaurusWalk1( string data )
	{
		DilophosaurusWalkText[ 1 ].text = data;
	}


	public void DilophosaurusWalk2( string data )
	{
		DilophosaurusWalkText[ 2 ].text = data;
	}
	
	/// <summary>
	/// Left, like the other fields, is written as given; an empty string clears the slot.
	/// </summary>
	public void DilophosaurusLeft0( string data )
	{
		DilophosaurusLeftText[ 0 ].text = data;
	}


	public void DilophosaurusLeft1( string data )
	{
		DilophosaurusLeftText[ 1 ].text = data;
	}


	public void DilophosaurusLeft2( string data )
	{
		DilophosaurusLeftText[ 2 ].text = data;
	}
	
	public void DilophosaurusSpawnNo0( string data )
	{
		DilophosaurusSpawnNoText[ 0 ].text = data;
	}


	public void DilophosaurusSpawnNo1( string data )
	{
		DilophosaurusSpawnNoText[ 1 ].text = data;
	}


	public void DilophosaurusSpawnNo2( string data )
	{
		DilophosaurusSpawnNoText[ 2 ].text = data;
	}


	/// <summary>
	/// Slot 2 here and in Raptor is the highest index any three-slot handler uses.
	/// </summary>
	public void DilophosaurusRotation0( string data )
	{
		DilophosaurusRotationText[ 0 ].text = data;
	}
	
	public void DilophosaurusRotation1( string data )
	{
		DilophosaurusRotationText[ 1 ].text = data;
	}

	public void DilophosaurusRotation2( string data )
	{
		DilophosaurusRotationText[ 2 ].text = data;
	}
	

	/// <summary>
	/// Parasaurolohus handlers span slots 0 to 5, the widest range in the class. Each of its nine
	/// arrays (RndActivate, PathTime, NearJeep, Junction, RndState, Idle, Walk, Run, Dying) needs
	/// six elements.
	/// </summary>
	public void ParasaurolohusRndActivate0( string data )
	{
		ParasaurolohusRndActivateText[ 0 ].text = data;
	}
	

	public void ParasaurolohusRndActivate1( string data )
	{
		ParasaurolohusRndActivateText[ 1 ].text = data;
	}
	

	public void ParasaurolohusRndActivate2( string data )
	{
		ParasaurolohusRndActivateText[ 2 ].text = data;
	}
	

	public void ParasaurolohusRndActivate3( string data )
	{
		ParasaurolohusRndActivateText[ 3 ].text = data;
	}
	

	public void ParasaurolohusRndActivate4( string data )
	{
		ParasaurolohusRndActivateText[ 4 ].text = data;
	}
	

	public void ParasaurolohusRndActivate5( string data )
	{
		ParasaurolohusRndActivateText[ 5 ].text = data;
	}
	
	/// <summary>
	/// Path times are displayed as sent; no timer is kept here, so a label stays unchanged until
	/// the next call for that slot.
	/// </summary>
	public void ParasaurolohusPathTime0( string data )
	{
		ParasaurolohusPathTimeText[ 0 ].text = data;
	}
	

	public void ParasaurolohusPathTime1( string data )
	{
		ParasaurolohusPathTimeText[ 1 ].text = data;
	}
	

	public void ParasaurolohusPathTime2( string data )
	{
		ParasaurolohusPathTimeText[ 2 ].text = data;
	}
	

	public void ParasaurolohusPathTime3( string data )
	{
		ParasaurolohusPathTimeText[ 3 ].text = data;
	}
	

	public void ParasaurolohusPathTime4( string data )
	{
		ParasaurolohusPathTimeText[ 4 ].text = data;
	}
	

	public void ParasaurolohusPathTime5( string data )
	{
		ParasaurolohusPathTimeText[ 5 ].text = data;
	}
	
	/// <summary>
	/// Each slot's NearJeep label is independent; updating slot 3 leaves slots 0 to 2 and 4 to 5
	/// untouched.
	/// </summary>
	public void ParasaurolohusNearJeep0( string data )
	{
		ParasaurolohusNearJeepText[ 0 ].text = data;
	}
	

	public void ParasaurolohusNearJeep1( string data )
	{
		ParasaurolohusNearJeepText[ 1 ].text = data;
	}
	

	public void ParasaurolohusNearJeep2( string data )
	{
		ParasaurolohusNearJeepText[ 2 ].text = data;
	}
	

	public void ParasaurolohusNearJeep3( string data )
	{
		ParasaurolohusNearJeepText[ 3 ].text = data;
	}
	

	public void ParasaurolohusNearJeep4( string data )
	{
		ParasaurolohusNearJeepText[ 4 ].text = data;
	}
	

	public void ParasaurolohusNearJeep5( string data )
	{
		ParasaurolohusNearJeepText[ 5 ].text = data;
	}

	/// <summary>
	/// Junction uses the same index-per-method scheme, 0 through 5.
	/// </summary>
	public void ParasaurolohusJunction0( string data )
	{
		ParasaurolohusJunctionText[ 0 ].text = data;
	}
	

	public void ParasaurolohusJunction1( string data )
	{
		ParasaurolohusJunctionText[ 1 ].text = data;
	}
	

	public void ParasaurolohusJunction2( string data )
	{
		ParasaurolohusJunctionText[ 2 ].text = data;
	}
	

	public void ParasaurolohusJunction3( string data )
	{
		ParasaurolohusJunctionText[ 3 ].text = data;
	}
	

	public void ParasaurolohusJunction4( string data )
	{
		ParasaurolohusJunctionText[ 4 ].text = data;
	}
	

	public void ParasaurolohusJunction5( string data )
	{
		ParasaurolohusJunctionText[ 5 ].text = data;
	}
	
	/// <summary>
	/// RndState and RndActivate are separate arrays, so both labels for one slot must be assigned
	/// before either handler runs.
	/// </summary>
	public void ParasaurolohusRndState0( string data )
	{
		ParasaurolohusRndStateText[ 0 ].text = data;
	}
	

	public void ParasaurolohusRndState1( string data )
	{
		ParasaurolohusRndStateText[ 1 ].text = data;
	}
	

	public void ParasaurolohusRndState2( string data )
	{
		ParasaurolohusRndStateText[ 2 ].text = data;
	}
	

	public void ParasaurolohusRndState3( string data )
	{
		ParasaurolohusRndStateText[ 3 ].text = data;
	}
	

	public void ParasaurolohusRndState4( string data )
	{
		ParasaurolohusRndStateText[ 4 ].text = data;
	}
	

	public void ParasaurolohusRndState5( string data )
	{
		ParasaurolohusRndStateText[ 5 ].text = data;
	}

	/// <summary>
	/// Idle, Walk and Run for Parasaurolohus are three separate six-element arrays, each written
	/// only by its own handlers.
	/// </summary>
	public void ParasaurolohusIdle0( string data )
	{
		ParasaurolohusIdleText[ 0 ].text = data;
	}
	

	public void ParasaurolohusIdle1( string data )
	{
		ParasaurolohusIdleText[ 1 ].text = data;
	}
	

	public void ParasaurolohusIdle2( string data )
	{
		ParasaurolohusIdleText[ 2 ].text = data;
	}
	

	public void ParasaurolohusIdle3( string data )
	{
		ParasaurolohusIdleText[ 3 ].text = data;
	}
	

	public void ParasaurolohusIdle4( string data )
	{
		ParasaurolohusIdleText[ 4 ].text = data;
	}
	

	public void ParasaurolohusIdle5( string data )
	{
		ParasaurolohusIdleText[ 5 ].text = data;
	}
	
	public void ParasaurolohusWalk0( string data )
	{
		ParasaurolohusWalkText[ 0 ].text = data;
	}
	

	public void ParasaurolohusWalk1( string data )
	{
		ParasaurolohusWalkText[ 1 ].text = data;
	}
	

	public void ParasaurolohusWalk2( string data )
	{
		ParasaurolohusWalkText[ 2 ].text = data;
	}
	

	public void ParasaurolohusWalk3( string data )
	{
		ParasaurolohusWalkText[ 3 ].text = data;
	}
	

	public void ParasaurolohusWalk4( string data )
	{
		ParasaurolohusWalkText[ 4 ].text = data;
	}
	

	public void ParasaurolohusWalk5( string data )
	{
		ParasaurolohusWalkText[ 5 ].text = data;
	}
	
	public void ParasaurolohusRun0( string data )
	{
		ParasaurolohusRunText[ 0 ].text = data;
	}
	

	public void ParasaurolohusRun1( string data )
	{
		ParasaurolohusRunText[ 1 ].text = data;
	}
	

	public void ParasaurolohusRun2( string data )
	{
		ParasaurolohusRunText[ 2 ].text = data;
	}
	

	public void ParasaurolohusRun3( string data )
	{
		ParasaurolohusRunText[ 3 ].text = data;
	}
	

	public void ParasaurolohusRun4( string data )
	{
		ParasaurolohusRunText[ 4 ].text = data;
	}
	

	public void ParasaurolohusRun5( string data )
	{
		ParasaurolohusRunText[ 5 ].text = data;
	}
	
	/// <summary>
	/// ParasaurolohusDying5 writes index 5, the highest index any handler uses, which sets the
	/// six-element minimum for ParasaurolohusDyingText.
	/// </summary>
	public void ParasaurolohusDying0( string data )
	{
		ParasaurolohusDyingText[ 0 ].text = data;
	}
	

	public void ParasaurolohusDying1( string data )
	{
		ParasaurolohusDyingText[ 1 ].text = data;
	}
	

	public void ParasaurolohusDying2( string data )
	{
		ParasaurolohusDyingText[ 2 ].text = data;
	}
	

	public void ParasaurolohusDying3( string data )
	{
		ParasaurolohusDyingText[ 3 ].text = data;
	}
	

	public void ParasaurolohusDying4( string data )
	{
		ParasaurolohusDyingText[ 4 ].text = data;
	}
	

	public void ParasaurolohusDying5( string data )
	{
		ParasaurolohusDyingText[ 5 ].text = data;
	}
}
