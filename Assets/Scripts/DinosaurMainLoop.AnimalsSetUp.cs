/*
 * Resets every animal for a new round. It sets the per-species movement speeds and clears the
 * spawn-point flags. For each pterodactyl, triceratops, T-rex, raptor, dilophosaurus and
 * parasaurolophus it clears the behaviour and death flags, re-enables the animal, starts its walk
 * or flap animation, and places it at a spawn point with a random heading. In single player the
 * placement comes straight from Random. In multiplayer the peer that is not a passenger picks each
 * value and broadcasts it through GameCenterMultiplayerBinding under a key such as
 * "TriceratopsSpawnNo0", and the passenger parses the same values from text fields, so those
 * fields must already hold them when it runs. The shared fields rndIntNo and rndNo carry each pick
 * between steps, and SpawnUsed keeps ground animals apart among the first 16 spawn points.
 */
using UnityEngine;

public partial class DinosaurMainLoop : MonoBehaviour
{
	public virtual void AnimalsSetUp()
	{  
		// Movement speeds copied into each animal's Speed slot below; the parasaurolophus walk
		// value also becomes the playback speed of its path animation in single player.
		TRexWalkSpeed = 0.024f;
		TRexRunSpeed = 0.093f;
		
		RaptorWalkSpeed = 0.012f;
		RaptorRunSpeed = 0.09f;
		
		DilophosaurusWalkSpeed = 0.016f;
		DilophosaurusRunSpeed = 0.15f;
		
		TriceratopsWalkSpeed = 0.018f;
		TriceratopsRunSpeed = 0.07f;
		
		PterdactylFlySpeed = 0.125f;
		PterdactylSwoopSpeed = 0.075f;
		PterdactylGlideSpeed = 0.06f;
		
		ParasaurolohusWalkSpeed = 0.18f;
		ParasaurolohusRunSpeed = 1.20f;
		
		// Clears the 16 flags that ground animals check and set when they pick a spawn index from
		// 0 to 15, so every point can be chosen again this round.
		for(iLoop=0; iLoop<16; iLoop++)
        {
			SpawnUsed[iLoop] = false;
        }
		
		//Dilophosaurus, Pterdactyl, Triceratops, TRex, Raptors, Parasaurolophus RESETTING
		for (int i = 0; i < 2; i++)
		{
			// Clears every flight, turn and climb state so that only the flap state set below is
			// live at the start.
			PterdactylFlap[i] = false;
			PterdactylGlide[i] = false;
			PterdactylAttack[i] = false;
			PterdactylSwoop[i] = false;
			PterdactylFlyLeft[i] = false;
			PterdactylFlyRight[i] = false;
			PterdactylTurnAm[i] = 0;
			PterdactylFlUp[i] = false;
			PterdactylFlyDown[i] = false;
			PterdactylHeightAm[i] = 0;
			
			PterdactylDying[i] = false;
			PterdactylDead[i] = false;
			PterdactylFadeDead[i] = 1;
			
			// Puts the pterodactyl material back and re-enables the collider, renderer and shadow,
			// so the bird is visible and can be hit whatever state it was left in.
			PterdactylRenderer[i].material = PterdactylMaterial;
			
			PterdactylColObj[i].active = true;
			PterdactylRenderer[i].enabled = true;
			PterdactylShadowObj[i].active = true;
			
			PterdactylSpeed[i] = PterdactylFlySpeed;
			
			PterdactylAnimation[i].Play("PteradactylFlap");
			PterdactylFlap[i] = true;
			
			// Pterodactyls draw from 27 spawn points (Random.Range with int bounds excludes the
			// upper one, giving 0 to 26), so SpawnTransform needs at least 27 entries. They never
			// check or set SpawnUsed, so they can share a point with each other or with a ground
			// animal.
			if (MultiplayerGame == true)
			{
				if (MPTypePassenger == true)
				{
					// The passenger uses the index its peer sent under "PterdactylSpawnNo" plus
					// the slot number, already stored in this text field.
					rndIntNo = int.Parse(PterdactylSpawnNoText[i].text);
				}
				else
				{
					// The choosing peer broadcasts its pick so the passenger places the same bird
					// at the same point.
					rndIntNo = Random.Range(0, 27);
					MessageContent = ("PterdactylSpawnNo" + i);
					GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, rndIntNo.ToString(), true);
				}

				Pterdactyl[i].position = SpawnTransform[rndIntNo].position;
			}
			else
			{			
				// Single player only: adds up to 2 units of jitter on x and z. Jitter is never
				// broadcast, which is why both multiplayer branches put the bird exactly on the
				// spawn point, keeping the peers in agreement.
				rndIntNo = Random.Range(0, 27);
				Pterdactyl[i].position = SpawnTransform[rndIntNo].position;
				Vector3 spawnPos = Pterdactyl[i].position;
				spawnPos.x = (spawnPos.x + Random.Range (-2.0f, 2.0f));
				spawnPos.z = (spawnPos.z + Random.Range (-2.0f, 2.0f));
				Pterdactyl[i].position = spawnPos;
			}
			
			
			// Every pterodactyl is lifted to height 14 whatever the spawn point's own height.
			Vector3 flyPos = Pterdactyl[i].position;
			flyPos.y = 14;
			Pterdactyl[i].position = flyPos;
			// Keeps the current pitch and adds a random turn of 0 to 360 degrees to the yaw, with
			// roll forced to 0. For example, a yaw of 90 plus a turn of 300 gives 390, which
			// Quaternion.Euler treats as 30.
			float x = Pterdactyl[i].eulerAngles.x;
			float y = Pterdactyl[i].eulerAngles.y;
			
			if (MultiplayerGame == true)
			{
				if (MPTypePassenger == true)
				{
					rndNo = float.Parse(PterdactylRotationText[i].text);
				}
				else
				{
					rndNo = Random.Range(0, 360f);
					MessageContent = ("PterdactylRotation" + i);
					GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, rndNo.ToString(), true);
				}
				
				y = (y + rndNo);
			}
			else
			{
				y = (y + Random.Range (0, 360f));
			}
			Pterdactyl[i].rotation = Quaternion.Euler(x, y, 0);
		}


		for (int i = 0; i < 2; i++)
		{
			TriceratopsHitCount[i] = 0;
			TriceratopsWalk[i] = false;
			TriceratopsRun[i] = false;
			TriceratopsIdle[i] = false;
			TriceratopsWalkLook[i] = false;
			TriceratopsRunRoar[i] = false;
			TriceratopsRoar[i] = false;
			TriceratopsAttack[i] = false;
			TriceratopsHurt[i] = false;
			
			TriceratopsDying[i] = false;
			TriceratopsDead[i] = false;
			TriceratopsFadeDead[i] = 1;
			
			TriceratopsRenderer[i].material = TriceratopsMaterial;
			
			TriceratopsColObj[i].active = true;
			TriceratopsRenderer[i].enabled = true;
			TriceratopsShadowObj[i].active = true;
			
			TriceratopsFrameSpeed[i] = 1.0f;
			TriceratopsSpeed[i] = TriceratopsWalkSpeed;
			TriceratopsChooseLeft[i] = 0;	

			TriceratopsAnimation[i].Play("TriceratopsWalk");
			TriceratopsWalk[i] = true;
			
			// RayLengthTimes is one shared field, so each animal resets it to 1 rather than
			// keeping a value of its own.
			RayLengthTimes = 1.0f;
			
			if (MultiplayerGame == true)
			{
				if (MPTypePassenger == true)
				{
					rndIntNo = int.Parse(TriceratopsSpawnNoText[i].text);
				}
				else
				{
					rndIntNo = Random.Range(0, 16);
				
					// Re-rolls until it finds an unused point. At most five of the 16 points are
					// marked before any ground pick in this method, so a free point always exists
					// and the loop ends.
					while(SpawnUsed[rndIntNo] == true)
					{
						rndIntNo = Random.Range(0, 16);
					}
					
					MessageContent = ("TriceratopsSpawnNo" + i);
					GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, rndIntNo.ToString(), true);
				}
				
				// In multiplayer the animal sits exactly on the spawn point on both peers, because
				// a jitter would not be shared.
				Triceratops[i].position = SpawnTransform[rndIntNo].position;
			}
			else
			{
				rndIntNo = Random.Range(0, 16);
				
				while(SpawnUsed[rndIntNo] == true)
				{
					rndIntNo = Random.Range(0, 16);
				}
				
				Triceratops[i].position = SpawnTransform[rndIntNo].position;
				Vector3 spawnPos = Triceratops[i].position;
				spawnPos.x = (spawnPos.x + Random.Range (-1.0f, 1.0f));
			    spawnPos.z = (spawnPos.z + Random.Range (-1.0f, 1.0f));
				Triceratops[i].position = spawnPos;
			}

			// Marks the point as taken in every mode, including a passenger's parsed index, so
			// later ground picks avoid it.
			SpawnUsed[rndIntNo] = true;
			
			float x = Triceratops[i].eulerAngles.x;
			float y = Triceratops[i].eulerAngles.y;
			
			if (MultiplayerGame == true)
			{
				if (MPTypePassenger == true)
				{
					rndNo = float.Parse(TriceratopsRotationText[i].text);
				}
				else
				{
					rndNo = Random.Range(0, 360f);
					MessageContent = ("TriceratopsRotation" + i);
					GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, rndNo.ToString(), true);
				}
				
				y = (y + rndNo);
			}
			else
			{
				y = (y + Random.Range (0, 360f));
			}
			Triceratops[i].rotation = Quaternion.Euler(x, y, 0);
		}
		
		// The single T-rex goes through the same reset, spawn and heading steps as the
		// triceratops.
		for (int i = 0; i < 1; i++)
		{
			TRexHitCount[i] = 0;
			TRexWalk[i] = false;
			TRexRun[i] = false;
			TRexIdle[i] = false;
			TRexWalkLook[i] = false;
			TRexRunRoar[i] = false;
			TRexRoar[i] = false;
			TRexAttack[i] = false;
			TRexHurt[i] = false;
			
			TRexDying[i] = false;
			TRexDead[i] = false;
			TRexFadeDead[i] = 1;
			
			TRexRenderer[i].material = TRexMaterial;
			
			TRexColObj[i].active = true;
			TRexRenderer[i].enabled = true;
			TRexShadowObj[i].active = true;
			
			TRexFrameSpeed[i] = 1.0f;
			TRexSpeed[i] = TRexWalkSpeed;
			TRexChooseLeft[i] = 0;	

			TRexAnimation[i].Play("TRexWalk");
			TRexWalk[i] = true;
			
			RayLengthTimes = 1;

			if (MultiplayerGame == true)
			{
				if (MPTypePassenger == true)
				{
					rndIntNo = int.Parse(TRexSpawnNoText[i].text);
				}
				else
				{
					rndIntNo = Random.Range(0, 16);
				
					while(SpawnUsed[rndIntNo] == true)
					{
						rndIntNo = Random.Range(0, 16);
					}
					
					MessageContent = ("TRexSpawnNo" + i);
					GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, rndIntNo.ToString(), true);
				}
				
				TRex[i].position = SpawnTransform[rndIntNo].position;
			}
			else
			{
				rndIntNo = Random.Range(0, 16);
				
				while(SpawnUsed[rndIntNo] == true)
				{
					rndIntNo = Random.Range(0, 16);
				}
				TRex[i].position = SpawnTransform[rndIntNo].position;
				Vector3 spawnPos = TRex[i].position;
				spawnPos.x = (spawnPos.x + Random.Range (-1.0f, 1.0f));
			    spawnPos.z = (spawnPos.z + Random.Range (-1.0f, 1.0f));
				TRex[i].position = spawnPos;
			}
			
			SpawnUsed[rndIntNo] = true;
			
			float x = TRex[i].eulerAngles.x;
			float y = TRex[i].eulerAngles.y;
			
			if (MultiplayerGame == true)
			{
				if (MPTypePassenger == true)
				{
					rndNo = float.Parse(TRexRotationText[i].text);
				}
				else
				{
					rndNo = Random.Range(0, 360f);
					MessageContent = ("TRexRotation" + i);
					GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, rndNo.ToString(), true);
				}
				
				y = (y + rndNo);
			}
			else
			{
				y = (y + Random.Range (0, 360f));
			}
			TRex[i].rotation = Quaternion.Euler(x, y, 0);
		}
		
		// Raptors start as one pack, so a single unused spawn point is chosen here, before their
		// loop. A passenger skips this pick and reads each raptor's index inside the loop instead.
		if (MultiplayerGame == true)
		{
			if (MPTypePassenger == false)
			{
				rndIntNo = Random.Range(0, 16);
				while(SpawnUsed[rndIntNo] == true)
				{
					rndIntNo = Random.Range(0, 16);
				}
			}
		}
		else
		{
			rndIntNo = Random.Range(0, 16);	
			while(SpawnUsed[rndIntNo] == true)
			{
				rndIntNo = Random.Range(0, 16);
			}
		}
		
		// raptorSpawnNo starts as the pack's point; only a passenger overwrites it, once per
		// raptor, with the parsed value.
		int raptorSpawnNo = rndIntNo;

		for (int i = 0; i < 3; i++)
		{
			RaptorHitCount[i] = 0;
			RaptorWalk[i] = false;
			RaptorRun[i] = false;
			RaptorIdle[i] = false;
			RaptorWalkLook[i] = false;
			RaptorRunLeap[i] = false;
			RaptorAttack[i] = false;
			
			RaptorDying[i] = false;
			RaptorDead[i] = false;
			RaptorFadeDead[i] = 1;
			
			RaptorRenderer[i].material = RaptorMaterial;
			
			RaptorColObj[i].active = true;
			RaptorRenderer[i].enabled = true;
			RaptorShadowObj[i].active = true;
			
			RaptorFrameSpeed[i] = 1.0f;
			RaptorSpeed[i] = RaptorWalkSpeed;
			RaptorChooseLeft[i] = 0;		

			RaptorAnimation[i].Play("RaptorWalk");
			RaptorWalk[i] = true;
			
			RayLengthTimes = 1;

			if (MultiplayerGame == true)
			{
				if (MPTypePassenger == true)
				{
					raptorSpawnNo = int.Parse(RaptorSpawnNoText[i].text);
				}
				else
				{
					MessageContent = ("RaptorSpawnNo" + i);
					// Every raptor's message carries the same pack index, so the passenger parses
					// one value three times.
					GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, rndIntNo.ToString(), true);
				}
				
				Raptor[i].position = SpawnTransform[raptorSpawnNo].position;
			}
			else
			{
				// In single player all three raptors start from the same point, and the jitter of
				// up to 1 unit spreads them apart.
				Raptor[i].position = SpawnTransform[rndIntNo].position;
				Vector3 spawnPos = Raptor[i].position;
				spawnPos.x = (spawnPos.x + Random.Range (-1.0f, 1.0f));
			    spawnPos.z = (spawnPos.z + Random.Range (-1.0f, 1.0f));
				Raptor[i].position = spawnPos;
			}					
			
			// For single player and for the choosing peer this is the pack's point, so marking it
			// once per raptor has the same effect as marking it once.
			SpawnUsed[rndIntNo] = true;
			
			float x = Raptor[i].eulerAngles.x;
			float y = Raptor[i].eulerAngles.y;
			
			if (MultiplayerGame == true)
			{
				if (MPTypePassenger == true)
				{
					rndNo = float.Parse(RaptorRotationText[i].text);
				}
				else
				{
					rndNo = Random.Range(0, 360f);
					MessageContent = ("RaptorRotation" + i);
					GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, rndNo.ToString(), true);
				}
				
				y = (y + rndNo);
			}
			else
			{
				y = (y + Random.Range (0, 360f));
			}
			Raptor[i].rotation = Quaternion.Euler(x, y, 0);
		}
		
		
		// Dilophosaurs follow the triceratops pattern and also switch off DilophosaurusPosionObj
		// so that it is not showing at the start.
		for (int i = 0; i < 2; i++)
		{
			DilophosaurusHitCount[i] = 0;
			DilophosaurusWalk[i] = false;
			DilophosaurusRun[i] = false;
			DilophosaurusIdle[i] = false;
			DilophosaurusWalkLook[i] = false;
			DilophosaurusRunLeap[i] = false;
			DilophosaurusAttack[i] = false;
			
			DilophosaurusPosionObj[i].active = false;
			
			DilophosaurusDying[i] = false;
			DilophosaurusDead[i] = false;
			DilophosaurusFadeDead[i] = 1;
			
			DilophosaurusRenderer[i].material = DilophosaurusMaterial;
			
			DilophosaurusColObj[i].active = true;
			DilophosaurusRenderer[i].enabled = true;
			DilophosaurusShadowObj[i].active = true;
			
			DilophosaurusFrameSpeed[i] = 1.0f;
			DilophosaurusSpeed[i] = DilophosaurusWalkSpeed;
			DilophosaurusChooseLeft[i] = 0;	

			DilophosaurusAnimation[i].Play("DilophosaurusWalk");
			DilophosaurusWalk[i] = true;
			
			RayLengthTimes = 1.0f;
			
			if (MultiplayerGame == true)
			{
				if (MPTypePassenger == true)
				{
					rndIntNo = int.Parse(DilophosaurusSpawnNoText[i].text);
				}
				else
				{
					rndIntNo = Random.Range(0, 16);
				
					while(SpawnUsed[rndIntNo] == true)
					{
						rndIntNo = Random.Range(0, 16);
					}
					
					MessageContent = ("DilophosaurusSpawnNo" + i);
					GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, rndIntNo.ToString(), true);
				}
				
				Dilophosaurus[i].position = SpawnTransform[rndIntNo].position;
			}
			else
			{
				rndIntNo = Random.Range(0, 16);
				
				while(SpawnUsed[rndIntNo] == true)
				{
					rndIntNo = Random.Range(0, 16);
				}
				Dilophosaurus[i].position = SpawnTransform[rndIntNo].position;
				Vector3 spawnPos = Dilophosaurus[i].position;
				spawnPos.x = (spawnPos.x + Random.Range (-1.0f, 1.0f));
			    spawnPos.z = (spawnPos.z + Random.Range (-1.0f, 1.0f));
				Dilophosaurus[i].position = spawnPos;
			}

			SpawnUsed[rndIntNo] = true;
			
			float x = Dilophosaurus[i].eulerAngles.x;
			float y = Dilophosaurus[i].eulerAngles.y;
			
			if (MultiplayerGame == true)
			{
				if (MPTypePassenger == true)
				{
					rndNo = float.Parse(DilophosaurusRotationText[i].text);
				}
				else
				{
					rndNo = Random.Range(0, 360f);
					MessageContent = ("DilophosaurusRotation" + i);
					GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, rndNo.ToString(), true);
				}
				
				y = (y + rndNo);
			}
			else
			{
				y = (y + Random.Range (0, 360f));
			}
			Dilophosaurus[i].rotation = Quaternion.Euler(x, y, 0);
		}
		
		// Only parasaurolophus slots 2 to 5 are set up here. This first pass caches each path's
		// "Path" AnimationState so the second pass can set its time and speed.
		for(ParLoop=2; ParLoop < 6; ParLoop++)
		{
			ParasaurolohusAniState[ParLoop] = ParasaurolohusPathAni[ParLoop]["Path"];
		}
		
		for(ParLoop=2; ParLoop < 6; ParLoop++)
		{
			ParasaurolohusHitCount[ParLoop] = 0;
			
			ParasaurolohusJunction[ParLoop] = false;
			ParasaurolohusJunTime[ParLoop] = 0;
			ParasaurolohusJuNewTime[ParLoop] = 0;
			
			ParasaurolohusPathTime[ParLoop] = 0;
			
			ParasaurolohusFast[ParLoop] = false;
			ParasaurolohusSlow[ParLoop] = false;
			ParasaurolohusDecideTime[ParLoop] = 0;
			ParasaurolohusChased[ParLoop] = false;
			
			ParasaurolohusWalk[ParLoop] = false;
			ParasaurolohusRun[ParLoop] = false;
			ParasaurolohusIdle[ParLoop] = false;
			
			ParasaurolohusDying[ParLoop] = false;
			ParasaurolohusFadeDead[ParLoop] = 1;
			
			ParasaurolohusRenderer[ParLoop].material = ParasaurolohusMaterial;
			
			ParasaurolohusFrameSpeed[ParLoop] = 1.0f;
			// Speed stays 0 unless the slot is activated below, where it becomes the walk speed.
			ParasaurolohusSpeed[ParLoop] = 0.0f;
						
			// A random value from 0 to 9 decides whether the slot is used. A value of 3.4 or more
			// activates it, a chance of (9 - 3.4) / 9, about 62 percent. The choosing peer
			// broadcasts the value so the passenger makes the same decision.
			if (MultiplayerGame == true)
			{
				if (MPTypePassenger == true)
				{
					rndNo = float.Parse(ParasaurolohusRndActivateText[ParLoop].text);
				}
				else
				{
					rndNo = Random.Range (0, 9.0f);
					MessageContent = "ParasaurolohusRndActivate" + ParLoop;
					GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, rndNo.ToString(), true);
				}
			}
			else
			{
				rndNo = Random.Range (0, 9.0f);
			}
			if (rndNo >= 3.4f)
			{			
				// An activated slot 5 is not set up here; it is handed to
				// ParasaurolohusBridgeSetUp instead.
				if (ParLoop != 5)
				{
					ParasaurolohusPathObj[ParLoop].active = true;
					ParasaurolohusObj[ParLoop].active = true;
					ParasaurolohusBodyObj[ParLoop].active = true;					
					ParasaurolohusColObj[ParLoop].active = true;
					ParasaurolohusPathAni[ParLoop].enabled = true; 			
					
					// In low-grade games the shadow is not switched on.
					if (LowGradeGame == false)
					{	
						ParasaurolohusShadowObj[ParLoop].active = true;
					}
					
					ParasaurolohusDead[ParLoop] = false;
					
					if (MultiplayerGame == true)
					{
						if (MPTypePassenger == true)
						{
							// The passenger parses the broadcast path time as an integer and then
							// writes "0" back into the field.
							rndNo = int.Parse(ParasaurolohusPathTimeText[ParLoop].text);
							ParasaurolohusPathTimeText[ParLoop].text = "0";
						}
						else
						{	
							// AnimalJunction is called for the PathTime it leaves behind, which
							// becomes this animal's starting time along its path.
							AnimalJunction();
							rndNo = PathTime;
							MessageContent = "ParasaurolohusPathTime" + ParLoop;
							GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, rndNo.ToString(), true);
						}
					}
					else
					{
						AnimalJunction();
						rndNo = PathTime;
					}
					ParasaurolohusPathTime[ParLoop] = rndNo;
					
					ParasaurolohusSpeed[ParLoop] = ParasaurolohusWalkSpeed;

					// Only in single player does this method set the cached path state's time and
					// speed, starting the path at the chosen time and playing it at the walk
					// speed; in multiplayer they are left as they were.
					if (MultiplayerGame == false)
					{
						ParasaurolohusAniState[ParLoop].time = ParasaurolohusPathTime[ParLoop];
						ParasaurolohusAniState[ParLoop].speed = ParasaurolohusSpeed[ParLoop];
					}
					
					ParasaurolohusAnimation[ParLoop].Play("ParasaurolohusWalk");
					ParasaurolohusWalk[ParLoop] = true;
				}
				else ParasaurolohusBridgeSetUp();
			}
			else
			{
				// An unused slot has its path rewound and stopped, all its objects switched off,
				// and Dead set to true.
				ParasaurolohusAniState[ParLoop].time = 0;
				ParasaurolohusAniState[ParLoop].speed = 0;
				ParasaurolohusPathAni[ParLoop].enabled = false; 
				ParasaurolohusPathObj[ParLoop].active = false;
				ParasaurolohusObj[ParLoop].active = false;
				ParasaurolohusBodyObj[ParLoop].active = false;					
				ParasaurolohusColObj[ParLoop].active = false;
				ParasaurolohusShadowObj[ParLoop].active = false;
				ParasaurolohusDead[ParLoop] = true;
			}
		}
		
		// SetAnimalAnimations runs before AnimalSpeed is reset to 1, and PauseAnimalAnimations
		// runs last.
		SetAnimalAnimations();
		
		AnimalSpeed = 1.0f;
		
		PauseAnimalAnimations();
	
		// Each peer reports that its setup is done. A co-driver sends "AnimalSetupOver" and a
		// passenger sends "AnimalPassSetupOver", and each also writes "1" into its own matching
		// text field.
		if (MultiplayerGame == true)
		{
			if (MPTypeCoDriver == true)
			{
				GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", "AnimalSetupOver", "1", true);
				AnimalSetupOverText.text = "1";
			}
			
			if (MPTypePassenger == true)
			{
				GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", "AnimalPassSetupOver", "1", true);
				AnimalPassSetupOverText.text = "1";
			}
		}
	}
}
