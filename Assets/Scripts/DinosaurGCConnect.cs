/*
 * Opens a two-player matchmaker from six entry points: three pass the Passenger mask and three the
 * CoDriver mask, each with a third argument of 30, 60 or 90.
 */
using UnityEngine;


public class DinosaurGCConnect : MonoBehaviour
{
	public void ConnectAsPassengerHunt()
	{
		// The two masks are bitwise complements, so one Passenger and one CoDriver together set
		// all 32 bits.
		GameCenterMultiplayerBinding.showMatchmakerWithFilters( 2, 2, 30, ( uint )DinosaurPlayerAttributes.Passenger );
	}


	public void ConnectAsPassengerDrive()
	{
		GameCenterMultiplayerBinding.showMatchmakerWithFilters( 2, 2, 60, ( uint )DinosaurPlayerAttributes.Passenger );
	}


	public void ConnectAsPassengerExplore()
	{
		GameCenterMultiplayerBinding.showMatchmakerWithFilters( 2, 2, 90, ( uint )DinosaurPlayerAttributes.Passenger );
	}


	public void ConnectAsCoDriverHunt()
	{
		GameCenterMultiplayerBinding.showMatchmakerWithFilters( 2, 2, 30, ( uint )DinosaurPlayerAttributes.CoDriver );
	}


	public void ConnectAsCoDriverDrive()
	{
		GameCenterMultiplayerBinding.showMatchmakerWithFilters( 2, 2, 60, ( uint )DinosaurPlayerAttributes.CoDriver );
	}

	public void ConnectAsCoDriverExplore()
	{
		GameCenterMultiplayerBinding.showMatchmakerWithFilters( 2, 2, 90, ( uint )DinosaurPlayerAttributes.CoDriver );
	}
}
