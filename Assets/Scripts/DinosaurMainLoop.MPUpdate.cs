using UnityEngine;
using UnityScript.Lang;

public partial class DinosaurMainLoop : MonoBehaviour {
	
	public virtual void MPUpdate()
	{
		
		if(MPTypeCoDriver==true)
		{
			MPRecieveNo=UnityBuiltins.parseInt(AnimalSetupOverText.text);
			 if(MPRecieveNo==0)
				GameCenterMultiplayerBinding.sendMessageToAllPeers  ("DinosaurGCRecieveObject","AnimalSetupOver","1",true);
			
			
			MPRecieveNo=UnityBuiltins.parseInt(DropOutText.text);
			 if(MPRecieveNo==1)
			 {
				 DropOutText.text="3";
					MPLeftmanLegsObj.SetActive(false);
				 MPLeftmanBodyObj.SetActive(false);
				
				 MultiplayerGame=false;
				 MPTypeCoDriver=false;
				 return;
			 }
			
			
		}
		
			
		if(MPTypePassenger==true)
		{
			
			MPRecieveNo=UnityBuiltins.parseInt(JeepSpeedText.text);
			 if(MPRecieveNo>0)
			 {
				
				 if(JeepSpeeding==false)
				 {
					
					 JeepSpeeding=true;
					 JeepEngineStartVal=0;
				 }
				
				 if(JeepSpeedVal>=0.03f)
					JeepRevSound.Play();
				 else
				 JeepStartSound.Play();
				
			 }
			else
			{
				JeepSpeeding=false;
				
			
			}
			
			
			MPRecieveNo=UnityBuiltins.parseInt(DropOutText.text);
			 if(MPRecieveNo==1)
			 {
				 DropOutText.text="3";
				  MPRightmanLegsOb.SetActive(false);
					MPRightmanBodyObj.SetActive(false);
				
				  if(HuntTypeDrive==false)
					BrakeButtonImage.enabled=true;
			
				  if(HuntTypeDrive==true)
					{
						if(JeepCrossRoads==true)
						{
							
							ArrowsOn=true;
							ArrowLeftImage.enabled=true;
							ArrowRightImage.enabled=true;
							
							
						}
					
						else
						JeepAnimation[JeepAnimation.clip.name].speed=0.7f;
					}
				
				
				 MultiplayerGame=false;
				 MPTypePassenger=false;
				
				 return;
			 }
		}
		
		
		MPFrameDelay++;
		if(MPFrameDelay==9)
		{
			
			
			GameCenterMultiplayerBinding.sendMessageToAllPeers  ("DinosaurGCRecieveObject","CoinUpdate",CoinValue.ToString(),true);
			MPRecieveNo=(int)UnityBuiltins.parseFloat(CoinUpdateText.text);
			 if(CoinValue<MPRecieveNo)
			 {
				 
				 CoinValue=MPRecieveNo;
				 CoinText.text=CoinValue.ToString("f0");
			 }
				
			
		}
		
		 MPRecieveNo=UnityBuiltins.parseInt(PlayerFireText.text);
		 if(MPRecieveNo==1)
		 {
			 PlayerFireText.text="0";
			 FireSound.pitch=1;
			 FireSound.Play();
			
		 }
		
		if(MPTypePassenger==true)
		{
			 if(MPFrameDelay==3)
			 {
				 MPRecieveNo=(int)UnityBuiltins.parseFloat(JeepPathTimeText.text);
				 if(MPRecieveNo>JeepTime)
					JeepSpeedVal+=0.01f;
				 else
				 {
					
				
					 JeepSpeedVal-=0.005f;
					 if(JeepSpeedVal<0)
						JeepSpeedVal=0;
						
				 }
			
				
			 }
			
				
		}
		else
		{
			
			if(MPFrameDelay==2)
			{
				GameCenterMultiplayerBinding.sendMessageToAllPeers  ("DinosaurGCRecieveObject","JeepPathTime",JeepTime.ToString(),true);
				JeepPathTimeText.text=JeepTime.ToString();
			}
		
		}
		
		int iLoop=0;
		RaycastHit hit;
		Vector3 currRotation;
		float yRot;
		float xRot;
		Quaternion rotQuat;
		
		//--Pterdactl---------------------------------------------------------------------------------
		if(MPTypePassenger==true)
		{
			for(iLoop=0;iLoop<2;iLoop++)
			{
				 if(PterdactylDead[iLoop]==false && PterdactylDying[iLoop]==false && PterdactylFadeDead[iLoop]>=1)
				{
			
					if((PterdactylFlap[iLoop]==true)||(PterdactylGlide[iLoop]==true)||(PterdactylSwoop[iLoop]==true)||(PterdactylAttack[iLoop]==true))
					{
					
				
						Pterdactyl[iLoop].position=Pterdactyl[iLoop].position+(Pterdactyl[iLoop].TransformDirection(Vector3.forward*PterdactylSpeed[iLoop]));
			
						if((Pterdactyl[iLoop].position.z<-80)||(Pterdactyl[iLoop].position.z>60)||
							(Pterdactyl[iLoop].position.x<-200)||(Pterdactyl[iLoop].position.x>50))
					 	{
						
							currRotation = Pterdactyl[iLoop].eulerAngles;
							yRot=currRotation.y;
							xRot=currRotation.x;
					
                   			 yRot=yRot+ 0.5f;
							
							
                    		rotQuat= Quaternion.Euler(xRot, yRot, 0);
							Pterdactyl[iLoop].rotation=rotQuat;
							
							
						}
						if(PterdactylSwoop[iLoop]==false)
						{
							MPRecieveNo=UnityBuiltins.parseInt(PterdactylFlapText[iLoop].text);
	
							if(MPRecieveNo==1)
							{
								PterdactylFlapText[iLoop].text="0";
								PterdactylAnimation[iLoop].CrossFade("PteradactylFlap");
								PterdactylSpeed[iLoop]=PterdactylFlySpeed;
								PterdactylFlap[iLoop]=true;
								PterdactylGlide[iLoop]=false;
							}
						
							MPRecieveNo=UnityBuiltins.parseInt(PterdactylGlideText[iLoop].text);
	
							if(MPRecieveNo==1)
							{
								PterdactylGlideText[iLoop].text="0";
								PterdactylAnimation[iLoop].CrossFade("PteradactylGlide");
								PterdactylSpeed[iLoop]=PterdactylGlideSpeed;
								PterdactylFlap[iLoop]=false;
								PterdactylGlide[iLoop]=true;
							}
						
							
						}
					
						
					
					
						if( (Vector3.Distance(Pterdactyl[iLoop].position,CameraTransform.position)<30) &&
							(PterdactylSwoop[iLoop]==false) &&(PterdactylAttack[iLoop]==false) &&( BloodSlash==false))
						{
					
						
							PterdactylAnimation[iLoop].CrossFade("PteradactylFlap");
							PterdactylSwoop[iLoop]=true;
							PterdactylSpeed[iLoop]=PterdactylSwoopSpeed;
							PterdactylFlap[iLoop]=false;
							PterdactylFaceJeep[iLoop].position=PterdactylLookAt[iLoop].position;
							PterdactylScreamSound.Play();
						
						}
						
						
					}
					
					if(PterdactylSwoop[iLoop]==true)
					{
					
					
						if( (Vector3.Distance(Pterdactyl[iLoop].position,CameraTransform.position)<2) &&( BloodSlash==false)
						    &&(PterdactylAttack[iLoop]==false))
						{
							
						
						
							PterdactylAttack[iLoop]=true;
							PterdactylAnimation[iLoop].CrossFade("PteradactylAttack");
							PterdactylScreamSound.Play();
							PterdactylSpeed[iLoop]=Random.Range(0.03f,0.07f);
						
						
						
						}
					
					
						if(PterdactylAttack[iLoop]==true)
						{
							rndNo=Random.Range(0,125);
							if(rndNo==75)
							PterdactylSpeed[iLoop]=Random.Range(0.038f,0.1f);
						
							rndNo=Random.Range(0,600);
							if(rndNo==75)
							{
								if(PterdactylScreamSound.isPlaying==false)
								PterdactylScreamSound.Play();
							
							}
							
						
							if( (Vector3.Distance(Pterdactyl[iLoop].position,CameraTransform.position)<0.25f) &&( BloodSlash==false))
							{
		
								PterdactylSpeed[iLoop]=0;
						
								BloodAlpha=0;
								var bloodColor = BloodSlashImage.color;
								bloodColor.a = 0;
								BloodSlashImage.color = bloodColor;
						
								BloodSlash=true;
								var bloodInset = BloodSlashImage.pixelInset;
								bloodInset.x = 240;
								bloodInset.y = 160;
								bloodInset.width = 64;
								bloodInset.height = 64;
								BloodSlashImage.pixelInset = bloodInset;
						
								BloodWait=0;
								DriverDieSound.Play();
								EndBulletCam();
						
							}
						}
						else
						{
						
							var animalPosition = Pterdactyl[iLoop].position;
							animalPosition.y -= 0.01f;
							Pterdactyl[iLoop].position = animalPosition;
					
					
						}
					
					
						PterdactylFaceJeep[iLoop].position=Vector3.Lerp(PterdactylFaceJeep[iLoop].position, CameraTransform.position, 0.025f);
						Pterdactyl[iLoop].LookAt(PterdactylFaceJeep[iLoop]);
					
						currRotation = Pterdactyl[iLoop].eulerAngles;
           				yRot=currRotation.y;
						xRot=currRotation.x;
							
                    	 rotQuat= Quaternion.Euler(xRot, yRot, 0);
						
						Pterdactyl[iLoop].rotation=rotQuat;
						
					
					}
				
					//Pterdactyl Ray-----------------------------------
				
					hit  = new RaycastHit ();
								
					if (Physics.Raycast (Pterdactyl[iLoop].position, -Vector3.up, out hit, 0.71f,DinosaurLayerMask)) {
					
						distanceToGround=hit.distance-0.7f;
					
						Pterdactyl[iLoop].Translate(-Vector3.up*distanceToGround
					                        ,Space.World);
					}
				
				}
				
				
				MPRecieveNo=UnityBuiltins.parseInt(PterdactylDyingText[iLoop].text);
	
				if(MPRecieveNo==1)
				{
					PterdactylDyingText[iLoop].text="0";
					
			
					StatsWeightText.text=AnimalPterdactylKillWeight;
					CoinsEarned=80;
					PterdactylAnimation[iLoop].CrossFade("PteradactylDie");
					
			
						
					PterdactylDying[iLoop]=true;
					PterdactylColObj[iLoop].SetActive(false);
					PterdactylScreamSound.Play();
								
				}
				
				if((PterdactylDead[iLoop]==false))
				{
					if(PterdactylDying[iLoop]==true)
					{
				
						var animalPosition = Pterdactyl[iLoop].position;
						animalPosition.y -= 0.008f;
						Pterdactyl[iLoop].position = animalPosition;
				
						if(PterdactylAnimation[iLoop].isPlaying==false)
						{
							PterdactylDead[iLoop]=true;
							PterdactylDying[iLoop]=false;
							PterdactylShadowObj[iLoop].SetActive(false);
							PterdactylRenderer[iLoop].material=FadePterdactylMaterial[iLoop];	
							PterdactylFadeDead[iLoop]=1;
							
							var fadeColor = FadePterdactylMaterial[iLoop].color;
							fadeColor.a = PterdactylFadeDead[iLoop];
							FadePterdactylMaterial[iLoop].color = fadeColor;
							
							if(MPIdidKill==false)
			 					return;
							EndBulletCam();
							
							StatsAnimalNameText.text=AnimalNamePterdactyl;
							StatsSetUp();
						
							var statsColor = StatsPterdactylMaterial.color;
							statsColor.a = 0;
							StatsPterdactylMaterial.color = statsColor;
						
							StatsPterdactylAnimation["PteradactylFlap"].time=0.2f;
							StatsPterdactylOb.active=true;
							StatsPterdactylBodyOb.active=true;
						}
				
				
					}
				}
				
				if(PterdactylDead[iLoop]==true)
				{
					if( (PterdactylRenderer[iLoop].enabled==true) && (StatsPterdactylOb.active==false))
					{
						if(PterdactylFadeDead[iLoop]>0)
						PterdactylFadeDead[iLoop]-=0.01f;
						
						var fadeColor = FadePterdactylMaterial[iLoop].color;
						fadeColor.a = PterdactylFadeDead[iLoop];
						FadePterdactylMaterial[iLoop].color = fadeColor;
					
					
						if(FadePterdactylMaterial[iLoop].color.a<=0)
						{
							PterdactylHitCount[iLoop]=0;
				
							PterdactylFlap[iLoop]=false;
							PterdactylGlide[iLoop]=false;
							PterdactylAttack[iLoop]=false;
							PterdactylSwoop[iLoop]=false;
							
							PterdactylFlyLeft[iLoop]=false;
							PterdactylFlyRight[iLoop]=false;
				
							PterdactylTurnAm[iLoop]=0;
							PterdactylFlUp[iLoop]=false;
							PterdactylFlyDown[iLoop]=false;
				
							PterdactylHeightAm[iLoop]=0;
							
							PterdactylDying[iLoop]=false;
							PterdactylDead[iLoop]=false;
							PterdactylColObj[iLoop].SetActive(true);
							PterdactylRenderer[iLoop].enabled=true;
							PterdactylShadowObj[iLoop].SetActive(true);
				
							PterdactylSpeed[iLoop]=PterdactylFlySpeed;

							PterdactylAnimation[iLoop].Play("PteradactylFlap");
								
							PterdactylFlap[iLoop]=true;
							
							
							MPRecieveNo=UnityBuiltins.parseInt(PterdactylSpawnNoText[iLoop].text);
						
					
							Pterdactyl[iLoop].position=SpawnTransform[MPRecieveNo].position;
				
							var animalPosition = Pterdactyl[iLoop].position;
							animalPosition.y = 14;
							Pterdactyl[iLoop].position = animalPosition;
					
							currRotation = Pterdactyl[iLoop].eulerAngles;
           					 yRot=currRotation.y;
							xRot=currRotation.x;
				
							yRot+=UnityBuiltins.parseFloat(PterdactylRotationText[iLoop].text);
						
						
                    		rotQuat= Quaternion.Euler(xRot, yRot, 0);
					
							Pterdactyl[iLoop].rotation=rotQuat;
								
						}
			
					}	
				}
				
				if( (PterdactylDead[iLoop]==false) && (PterdactylDying[iLoop]==false) && (PterdactylFadeDead[iLoop]<1))
				{
					Pterdactyl[iLoop].position=Pterdactyl[iLoop].position+(Pterdactyl[iLoop].TransformDirection(Vector3.forward*PterdactylSpeed[iLoop]));
					
					if(PterdactylFadeDead[iLoop]<1)
					PterdactylFadeDead[iLoop]+=0.05f;
					
					var fadeColor = FadePterdactylMaterial[iLoop].color;
					fadeColor.a = PterdactylFadeDead[iLoop];
					FadePterdactylMaterial[iLoop].color = fadeColor;
					
					if(FadePterdactylMaterial[iLoop].color.a>=1)
					PterdactylRenderer[iLoop].material=PterdactylMaterial;
					
					
				}
				
			}
			
			//--Triceratops---------------------------------------------------------------------------------
			
			for(iLoop=0;iLoop<2;iLoop++)
			{
				 if(TriceratopsDead[iLoop]==false && TriceratopsDying[iLoop]==false && TriceratopsFadeDead[iLoop]>=1)
				{
			
					
					if(TriceratopsWalk[iLoop]==true || TriceratopsRun[iLoop]==true)
					{
					
						Triceratops[iLoop].position=Triceratops[iLoop].position+(Triceratops[iLoop].TransformDirection(Vector3.forward*TriceratopsSpeed[iLoop]));
						
						
						
						if(Physics.Raycast(Triceratops[iLoop].position,-Vector3.up ,out hit,20,DinosaurLayerMask))
						{
							
							distanceToGround=hit.distance-0.7f;
					
							Triceratops[iLoop].Translate(-Vector3.up*distanceToGround
					                        ,Space.World);
							
						}
						
						
						DinosaurFaceJeep=true;
						
						
						if( Physics.Raycast (TriceratopsDirTrans[iLoop].position, TriceratopsDirTrans[iLoop].forward, out hit, 5,DinosaurLayerMask) )
						{
							currRotation = Triceratops[iLoop].eulerAngles;
           					 yRot=currRotation.y;
							 xRot=currRotation.x;
					
                   		
							yRot+= 0.5f;
							
							
                    		rotQuat= Quaternion.Euler(xRot, yRot, 0);
							Triceratops[iLoop].rotation=rotQuat;
							
							
							if(TriceratopsWalk[iLoop]==true)
							TriceratopsSpeed[iLoop]=TriceratopsWalkSpeed/2;
							
						}
						else
						{
							if(TriceratopsWalk[iLoop]==true)
							TriceratopsSpeed[iLoop]=TriceratopsWalkSpeed;
						}
						
						if( Physics.Raycast (TriceratopsDirLftTrans[iLoop].position, TriceratopsDirLftTrans[iLoop].forward, out hit, 2,DinosaurLayerMask ))
						{
							currRotation = Triceratops[iLoop].eulerAngles;
           					 yRot=currRotation.y;
							 xRot=currRotation.x;
					
                   		
							yRot+= 0.5f;
							
							
                    		rotQuat= Quaternion.Euler(xRot, yRot, 0);
							Triceratops[iLoop].rotation=rotQuat;
							
							
							if(TriceratopsWalk[iLoop]==true)
							TriceratopsSpeed[iLoop]=TriceratopsWalkSpeed/2;
							
						}
						else
						{
							if(TriceratopsWalk[iLoop]==true)
							TriceratopsSpeed[iLoop]=TriceratopsWalkSpeed;
						}
						
						if( Physics.Raycast (TriceratopsDirRhtTrans[iLoop].position, TriceratopsDirRhtTrans[iLoop].forward, out hit, 2,DinosaurLayerMask ))
						{
							currRotation = Triceratops[iLoop].eulerAngles;
           					 yRot=currRotation.y;
							 xRot=currRotation.x;
					
                   		
							yRot+= 0.5f;
							
							
                    		rotQuat= Quaternion.Euler(xRot, yRot, 0);
							Triceratops[iLoop].rotation=rotQuat;
							
							
							if(TriceratopsWalk[iLoop]==true)
							TriceratopsSpeed[iLoop]=TriceratopsWalkSpeed/2;
							
						}
						else
						{
							if(TriceratopsWalk[iLoop]==true)
							TriceratopsSpeed[iLoop]=TriceratopsWalkSpeed;
						}
						
						

						if((Vector3.Distance(Triceratops[iLoop].position,CameraTransform.position)<25)&&
						(TriceratopsRun[iLoop]==false) && (BloodSlash==false))
						{
							
							TriceratopsAnimation[iLoop].CrossFade("TriceratopsRun");
				
							TriceratopsRun[iLoop]=true;
							
							TriceratopsAnimation[iLoop]["TriceratopsRun"].speed=0.25f;
						
							TriceratopsIdle[iLoop]=false;
							TriceratopsWalkLook[iLoop]=false;
							TriceratopsWalk[iLoop]=false;
							
							TriceratopsFaceJeep[iLoop].position=TriceratopsLookAt[iLoop].position;
							
							TriceratopsDieSound.Play();
						}
						
					}
					
					if(TriceratopsRun[iLoop]==true)
					{
						
						if((TriceratopsSpeed[iLoop]<0.08f)&&(TriceratopsHurt[iLoop]==false))
						TriceratopsSpeed[iLoop]=TriceratopsSpeed[iLoop]+0.0025f;
						
						
						if(TriceratopsAttack[iLoop]==true)
						{
							if((Vector3.Distance(Triceratops[iLoop].position,CameraTransform.position)<1.75f)&&
							( BloodSlash==false))
							{

								TriceratopsAnimation[iLoop].CrossFade("TriceratopsIdle");
				
							
								TriceratopsWalk[iLoop]=false;
								TriceratopsRun[iLoop]=false;
								TriceratopsIdle[iLoop]=true;
								TriceratopsWalkLook[iLoop]=false;
								TriceratopsRunRoar[iLoop]=false;
								TriceratopsRoar[iLoop]=false;
								TriceratopsAttack[iLoop]=false;
								TriceratopsHurt[iLoop]=false;
								
							
								TriceratopsSpeed[iLoop]=0;
							
									BloodAlpha=0;
									var bloodColor = BloodSlashImage.color;
									bloodColor.a = 0;
									BloodSlashImage.color = bloodColor;
									
									BloodSlash=true;
									var bloodInset = BloodSlashImage.pixelInset;
									bloodInset.x = 240;
									bloodInset.y = 160;
									bloodInset.width = 64;
									bloodInset.height = 64;
									BloodSlashImage.pixelInset = bloodInset;
							
									BloodWait=0;
							
									
									DriverDieSound.Play();
							
										
									EndBulletCam();
							}
							
							if(TriceratopsAnimation[iLoop].isPlaying==false)
							{
								TriceratopsAnimation[iLoop].CrossFade("TriceratopsWalk");
							
								TriceratopsWalk[iLoop]=true;
								TriceratopsRun[iLoop]=false;
								TriceratopsIdle[iLoop]=true;
								TriceratopsWalkLook[iLoop]=false;
								TriceratopsRunRoar[iLoop]=false;
								TriceratopsRoar[iLoop]=false;
								TriceratopsAttack[iLoop]=false;
								TriceratopsHurt[iLoop]=false;
							
								TriceratopsSpeed[iLoop]=TriceratopsWalkSpeed;
							}
							
						}
						else
						{
							if(TriceratopsAnimation[iLoop]["TriceratopsRun"].speed<1)
								TriceratopsAnimation[iLoop]["TriceratopsRun"].speed= TriceratopsAnimation[iLoop]["TriceratopsRun"].speed+0.01f;
								
							if((Vector3.Distance(Triceratops[iLoop].position,CameraTransform.position)<1) &&( BloodSlash==false))
							{
								TriceratopsAnimation[iLoop].CrossFade("TriceratopsStomp");
								Triceratops[iLoop].LookAt(CameraTransform);
								TriceratopsSpeed[iLoop]=0.03f;
							
							
								TriceratopsAttack[iLoop]=true;
								
								TriceratopsDieSound.Play();
							
							}
						
							else
							{
								if(TriceratopsHurt[iLoop]==true)
								{
									if(TriceratopsSpeed[iLoop]>0)
										TriceratopsSpeed[iLoop]=TriceratopsSpeed[iLoop]-0.0025f;
										else
										TriceratopsSpeed[iLoop]=0;
										
									if(TriceratopsAnimation[iLoop]["TriceratopsIdle"].time>14.2f)
									{
										TriceratopsAnimation[iLoop]["TriceratopsRun"].speed=0.25f;
										TriceratopsAnimation[iLoop].CrossFade("TriceratopsRun");
							
										TriceratopsHurt[iLoop]=false;
									}
							
								}
								
									
								rndNo=Random.Range(0,500);
								if(rndNo==100)
								{
									if(TriceratopsDieSound.isPlaying==false)
									TriceratopsDieSound.Play();
								}
								
								
							}
							
						}
						
						
						if(TriceratopsHurt[iLoop]==false)
						{
					
							TriceratopsFaceJeep[iLoop].position=Vector3.Lerp(TriceratopsFaceJeep[iLoop].position, CameraTransform.position, 0.025f);
							Triceratops[iLoop].LookAt(TriceratopsFaceJeep[iLoop]);
							
							currRotation = Triceratops[iLoop].eulerAngles;
           					 yRot=currRotation.y;
							 xRot=currRotation.x;
					
                    		xRot=0;
                    		rotQuat= Quaternion.Euler(xRot, yRot, 0);
						
							Triceratops[iLoop].rotation=rotQuat;
							
							
						}
					
					}
					
					if(TriceratopsRun[iLoop]==false)
					{
						MPRecieveNo=UnityBuiltins.parseInt(TriceratopsIdleText[iLoop].text);
	
						if(MPRecieveNo==1)
						{
							TriceratopsIdleText[iLoop].text="0";
							
							TriceratopsAnimation[iLoop].CrossFade("TriceratopsIdle");
						
							TriceratopsWalk[iLoop]=false;
							TriceratopsWalkLook[iLoop]=false;
							TriceratopsIdle[iLoop]=true;
						
							TriceratopsSpeed[iLoop]=0;
							TriceratopsChooseLeft[iLoop]=UnityBuiltins.parseInt(TriceratopsLeftText[iLoop].text);
						}
					
						MPRecieveNo=UnityBuiltins.parseInt(TriceratopsWalkText[iLoop].text);
	
						if(MPRecieveNo==1)
						{
							TriceratopsWalkText[iLoop].text="0";
							
							TriceratopsAnimation[iLoop].CrossFade("TriceratopsWalk");
						
							TriceratopsIdle[iLoop]=false;
							TriceratopsRun[iLoop]=false;
							TriceratopsWalk[iLoop]=true;
						
							TriceratopsSpeed[iLoop]=TriceratopsWalkSpeed;
							RayLengthTimes=1;
						}
					}
					
					
					if(TriceratopsIdle[iLoop]==true)
					{
						
						if(TriceratopsChooseLeft[iLoop]==1)
						{
							currRotation = Triceratops[iLoop].eulerAngles;
           					 yRot=currRotation.y;
							 xRot=currRotation.x;
					
                    		yRot-= 0.05f;
							
                    		rotQuat= Quaternion.Euler(xRot, yRot, 0);
							Triceratops[iLoop].rotation=rotQuat;
							
							
						}
						
						if(TriceratopsChooseLeft[iLoop]==2)
						{
							currRotation = Triceratops[iLoop].eulerAngles;
           					 yRot=currRotation.y;
							 xRot=currRotation.x;
					
                    		yRot+= 0.05f;
							
                    		rotQuat= Quaternion.Euler(xRot, yRot, 0);
							Triceratops[iLoop].rotation=rotQuat;
							
							
						}
					}
				}
				
				MPRecieveNo=UnityBuiltins.parseInt(TriceratopsDyingText[iLoop].text);
	
				if(MPRecieveNo>0)
				{
					if(MPRecieveNo==1)
					{
					
					
						TriceratopsDyingText[iLoop].text="0";
					
						if(TriceratopsHitCount[iLoop]>=2)
						{
					
							StatsWeightText.text=AnimalTriceratopsKillWeight;
							CoinsEarned=100;
				
							TriceratopsAnimation[iLoop].CrossFade("TriceratopsDie");
				
							
							TriceratopsDying[iLoop]=true;
							TriceratopsDieSound.Play();
							TriceratopsColObj[iLoop].SetActive(false);
							
							var animalPosition = Triceratops[iLoop].position;
							animalPosition.y += 0.1f;
							Triceratops[iLoop].position = animalPosition;
						}
						
					}
					
					if(MPRecieveNo>1)
					{
						TriceratopsDyingText[iLoop].text="0";
						
						if(MPRecieveNo==2)
						TriceratopsHitCount[iLoop]+=3;
						else
						TriceratopsHitCount[iLoop]+=1;
						
						
							TriceratopsDieSound.Play();
							if(TriceratopsRun[iLoop]==false)
							{
								TriceratopsAnimation[iLoop]["TriceratopsRun"].speed=0.25f;
								TriceratopsAnimation[iLoop].CrossFade("TriceratopsRun");
							
								TriceratopsRun[iLoop]=true;
								TriceratopsWalk[iLoop]=false;
								TriceratopsIdle[iLoop]=false;
							}
							else
							{
								
								TriceratopsAnimation[iLoop]["TriceratopsIdle"].time=11.1f;
								TriceratopsAnimation[iLoop].CrossFade("TriceratopsIdle");
								
								TriceratopsHurt[iLoop]=true;
							
							}
					}
				}
				
				
				if((TriceratopsDead[iLoop]==false))
				{
					if(TriceratopsDying[iLoop]==true)
					{
				
						
						if(Physics.Raycast(Triceratops[iLoop].position,-Vector3.up ,out hit,20,DinosaurLayerMask))
						{
							
							distanceToGround=hit.distance-0.7f;
					
							Triceratops[iLoop].Translate(-Vector3.up*distanceToGround
					                        ,Space.World);
							
						}
						
						
				
						if(TriceratopsAnimation[iLoop].isPlaying==false)
						{
							TriceratopsDead[iLoop]=true;
							TriceratopsDying[iLoop]=false;
							TriceratopsShadowObj[iLoop].SetActive(false);
							TriceratopsRenderer[iLoop].material=FadeTriceratopsMaterial[iLoop];	
							TriceratopsFadeDead[iLoop]=1;
							
							
							var fadeColor = FadeTriceratopsMaterial[iLoop].color;
							fadeColor.a = TriceratopsFadeDead[iLoop];
							FadeTriceratopsMaterial[iLoop].color = fadeColor;
							
							if(MPIdidKill==false)
			 					return;
								
							EndBulletCam();
							
							StatsAnimalNameText.text=AnimalNameTriceratops;
							StatsSetUp();
							
							var statsColor = StatsTriceratopsMaterial.color;
							statsColor.a = 0;
							StatsTriceratopsMaterial.color = statsColor;
							
							StatsTriceratopsAnimation["TriceratopsIdle"].time=0.2f;
							StatsTriceratopsOb.active=true;
							StatsTriceratopsBodyOb.active=true;
						}
				
				
					}
				}
				
				if(TriceratopsDead[iLoop]==true)
				{
					if( (TriceratopsRenderer[iLoop].enabled==true) && (StatsTriceratopsOb.active==false))
					{
						if(TriceratopsFadeDead[iLoop]>0)
						TriceratopsFadeDead[iLoop]-=0.01f;
						
						
						
						var fadeColor = FadeTriceratopsMaterial[iLoop].color;
						fadeColor.a = TriceratopsFadeDead[iLoop];
						FadeTriceratopsMaterial[iLoop].color = fadeColor;
						
						
						if(FadeTriceratopsMaterial[iLoop].color.a<=0)
						{
							TriceratopsHitCount[iLoop]=0;
							
							TriceratopsWalk[iLoop]=false;
							TriceratopsRun[iLoop]=false;
							TriceratopsIdle[iLoop]=false;
							TriceratopsWalkLook[iLoop]=false;
							TriceratopsRunRoar[iLoop]=false;
							TriceratopsRoar[iLoop]=false;
							TriceratopsAttack[iLoop]=false;
							TriceratopsHurt[iLoop]=false;
							
							TriceratopsDying[iLoop]=false;
							TriceratopsDead[iLoop]=false;
							TriceratopsColObj[iLoop].SetActive(true);
					
							TriceratopsFrameSpeed[iLoop]=1;
							
							TriceratopsSpeed[iLoop]=TriceratopsWalkSpeed;
					
							TriceratopsChooseLeft[iLoop]=0;
							TriceratopsAnimation[iLoop].Play("TriceratopsWalk");
								
							TriceratopsWalk[iLoop]=true;
							RayLengthTimes=1;
								
						
							MPRecieveNo=UnityBuiltins.parseInt(TriceratopsSpawnNoText[iLoop].text);
							
						
							Triceratops[iLoop].position=SpawnTransform[MPRecieveNo].position;
						
							currRotation = Triceratops[iLoop].eulerAngles;
           					 yRot=currRotation.y;
							 xRot=currRotation.x;
					
                   		
							yRot+=UnityBuiltins.parseFloat(TriceratopsRotationText[iLoop].text);
							
							
                    		rotQuat= Quaternion.Euler(xRot, yRot, 0);
						
							Triceratops[iLoop].rotation=rotQuat;
								
						}
						
					}	
				}
				
				if((TriceratopsDead[iLoop]==false) && (TriceratopsDying[iLoop]==false)&&(TriceratopsFadeDead[iLoop]<1))
				{
					Triceratops[iLoop].position=Triceratops[iLoop].position+(Triceratops[iLoop].TransformDirection(Vector3.forward*TriceratopsSpeed[iLoop]));
						
						
						
					if(Physics.Raycast(Triceratops[iLoop].position,-Vector3.up ,out hit,20,DinosaurLayerMask))
					{
							
						distanceToGround=hit.distance-0.7f;
					
						Triceratops[iLoop].Translate(-Vector3.up*distanceToGround
					                        ,Space.World);
							
					}
					
					if(TriceratopsFadeDead[iLoop]<1)
					TriceratopsFadeDead[iLoop]+=0.05f;
					
					var fadeColor = FadeTriceratopsMaterial[iLoop].color;
					fadeColor.a = TriceratopsFadeDead[iLoop];
					FadeTriceratopsMaterial[iLoop].color = fadeColor;
					
					if(FadeTriceratopsMaterial[iLoop].color.a>=1)
					TriceratopsRenderer[iLoop].material=TriceratopsMaterial;
					
					
				}
			}
		
			
			
			//--------------------TRex--------------------------------------------------------------
			for(iLoop=0;iLoop<1;iLoop++)
			{
				if(TRexDead[iLoop]==false && TRexDying[iLoop]==false && TRexFadeDead[iLoop]>=1)
				{
			
					
					if(TRexWalk[iLoop]==true || TRexRun[iLoop]==true)
					{
					
						TRex[iLoop].position=TRex[iLoop].position+(TRex[iLoop].TransformDirection(Vector3.forward*TRexSpeed[iLoop]));
						
						
						if(Physics.Raycast(TRex[iLoop].position,-Vector3.up ,out hit,20,DinosaurLayerMask))
						{
							
							distanceToGround=hit.distance-1.375f;
					
							TRex[iLoop].Translate(-Vector3.up*distanceToGround
					                        ,Space.World);
							
						}
						
						
						DinosaurFaceJeep=true;
						
						
						if( Physics.Raycast (TRexDirTrans[iLoop].position, TRexDirTrans[iLoop].forward, out hit, 5,DinosaurLayerMask) )
						{
							currRotation = TRex[iLoop].eulerAngles;
           					 yRot=currRotation.y;
							 xRot=currRotation.x;
					
                   		
							yRot+= 0.5f;
							
							
                    		rotQuat= Quaternion.Euler(xRot, yRot, 0);
							TRex[iLoop].rotation=rotQuat;
							
							
							if(TRexWalk[iLoop]==true)
							TRexSpeed[iLoop]=TRexWalkSpeed/2;
							
						}
						else
						{
							if(TRexWalk[iLoop]==true)
							TRexSpeed[iLoop]=TRexWalkSpeed;
						}
						
						if( Physics.Raycast (TRexDirLftTrans[iLoop].position, TRexDirLftTrans[iLoop].forward, out hit, 2,DinosaurLayerMask ))
						{
							currRotation = TRex[iLoop].eulerAngles;
           					 yRot=currRotation.y;
							 xRot=currRotation.x;
					
                   		
							yRot+= 0.5f;
							
							
                    		rotQuat= Quaternion.Euler(xRot, yRot, 0);
							TRex[iLoop].rotation=rotQuat;
							
							
							if(TRexWalk[iLoop]==true)
							TRexSpeed[iLoop]=TRexWalkSpeed/2;
							
						}
						else
						{
							if(TRexWalk[iLoop]==true)
							TRexSpeed[iLoop]=TRexWalkSpeed;
						}
						
						if( Physics.Raycast (TRexDirRhtTrans[iLoop].position, TRexDirRhtTrans[iLoop].forward, out hit, 2,DinosaurLayerMask ))
						{
							currRotation = TRex[iLoop].eulerAngles;
           					 yRot=currRotation.y;
							 xRot=currRotation.x;
					
                   		
							yRot+= 0.5f;
							
							
                    		rotQuat= Quaternion.Euler(xRot, yRot, 0);
							TRex[iLoop].rotation=rotQuat;
							
							
							if(TRexWalk[iLoop]==true)
							TRexSpeed[iLoop]=TRexWalkSpeed/2;
							
						}
						else
						{
							if(TRexWalk[iLoop]==true)
							TRexSpeed[iLoop]=TRexWalkSpeed;
						}
						
						if(BloodSlash==false)
						{
							distanceTRex=Vector3.Distance(TRex[iLoop].position,CameraTransform.position);
							if(TRexWalkSound.isPlaying==false)
							TRexWalkSound.Play();
							
							if (distanceTRex >200)
							distanceTRex=200;
							
							TRexWalkSound.volume=1-((distanceTRex)*0.005f);
							
							if(TRexWalk[iLoop]==true)
							TRexWalkSound.pitch=0.5f+((distanceTRex)*0.0025f);
							else
							TRexWalkSound.pitch=1.2f;
						
						}
						
						
						if((Vector3.Distance(TRex[iLoop].position,CameraTransform.position)<25)&&
						(TRexRun[iLoop]==false) && (BloodSlash==false))
						{
							if(TRexWalkSound.isPlaying==false)
							TRexWalkSound.Play();
							
							TRexAnimation[iLoop].CrossFade("TRexRun");
				
							TRexRun[iLoop]=true;
							
						TRexAnimation[iLoop]["TRexRun"].speed=0.25f;
							TRexSpeed[iLoop]=TRexRunSpeed;
						
							TRexIdle[iLoop]=false;
							TRexWalkLook[iLoop]=false;
							TRexWalk[iLoop]=false;
							
							TRexFaceJeep[iLoop].position=TRexLookAt[iLoop].position;
							
							TRexDieSound.Play();
						}
						
					}
					
					if(TRexRun[iLoop]==true)
					{
						
						if((TRexSpeed[iLoop]<0.1f)&&(TRexHurt[iLoop]==false))
						TRexSpeed[iLoop]=TRexSpeed[iLoop]+0.0025f;
						
						
						if(TRexAttack[iLoop]==true)
						{
							if((Vector3.Distance(TRex[iLoop].position,CameraTransform.position)<2)&&
							( BloodSlash==false))
							{
									
								
								TRexWalkSound.Stop();
								TRexAnimation[iLoop].CrossFade("TRexIdle");
				
							
								TRexWalk[iLoop]=false;
								TRexRun[iLoop]=false;
								TRexIdle[iLoop]=true;
								TRexWalkLook[iLoop]=false;
								TRexRunRoar[iLoop]=false;
								TRexRoar[iLoop]=false;
								TRexAttack[iLoop]=false;
								TRexHurt[iLoop]=false;
							
								TRexSpeed[iLoop]=0;
							
									BloodAlpha=0;
									var bloodColor = BloodSlashImage.color;
									bloodColor.a = 0;
									BloodSlashImage.color = bloodColor;
									
									BloodSlash=true;
									var bloodInset = BloodSlashImage.pixelInset;
									bloodInset.x = 240;
									bloodInset.y = 160;
									bloodInset.width = 64;
									bloodInset.height = 64;
									BloodSlashImage.pixelInset = bloodInset;
							
									BloodWait=0;
							
									
									DriverDieSound.Play();
							
										
									EndBulletCam();
							}
							
							
						}
						else
						{
							if(TRexAnimation[iLoop]["TRexRun"].speed<1)
								TRexAnimation[iLoop]["TRexRun"].speed= TRexAnimation[iLoop]["TRexRun"].speed+0.01f;
								
							if((Vector3.Distance(TRex[iLoop].position,CameraTransform.position)<2.1f) &&( BloodSlash==false))
							{
								TRexAnimation[iLoop].CrossFade("TRexAttack");
								TRex[iLoop].LookAt(CameraTransform);
								TRexSpeed[iLoop]=0.03f;
							
							
								TRexAttack[iLoop]=true;
								
								TRexRunRoarSound.Play();
							
							}
							else
							if(TRexHurt[iLoop]==true)
							{
								if(TRexSpeed[iLoop]>0)
									TRexSpeed[iLoop]=TRexSpeed[iLoop]-0.0025f;
									else
									TRexSpeed[iLoop]=0;
									
									if(TRexAnimation[iLoop]["TRexRunHurt"].time>2.7f)
									{
										TRexAnimation[iLoop]["TRexRun"].speed=0.25f;
										TRexAnimation[iLoop].CrossFade("TRexRun");
							
										TRexHurt[iLoop]=false;
									}
								
							}
							else
							if(TRexRunRoar[iLoop]==true)
							{
								
								
								if(TRexRunRoarSound.isPlaying==false)
								{
							
										TRexAnimation[iLoop].CrossFade("TRexRun");
							
										TRexRunRoar[iLoop]=false;
									
								}
							}
							else
							{
								rndNo=Random.Range(0,175);
								if(rndNo==100)
								{
									if(TRexRunRoarSound.isPlaying==false)
									{
										TRexAnimation[iLoop].CrossFade("TRexRunRoar");
							
										TRexRunRoar[iLoop]=true;
							
										TRexRunRoarSound.Play();
									}
								}
								
							}
							
						}
						
							
						TRexFaceJeep[iLoop].position=Vector3.Lerp(TRexFaceJeep[iLoop].position, CameraTransform.position, 0.025f);
						TRex[iLoop].LookAt(TRexFaceJeep[iLoop]);
							
						currRotation = TRex[iLoop].eulerAngles;
           						 yRot=currRotation.y;
						 xRot=currRotation.x;
						
						xRot=0;
                   		rotQuat= Quaternion.Euler(xRot, yRot, 0);
						
						TRex[iLoop].rotation=rotQuat;
					
					}
					
					rndNo=Random.Range(0,175);
					
					
					
					if((TRexWalk[iLoop]==true)&&(rndNo==100))
					{
						if(TRexWalkLook[iLoop]==false)
						{
							TRexAnimation[iLoop].CrossFade("TRexLookWalk");
							TRexWalkLook[iLoop]=true;
						}
						else
						{
							TRexAnimation[iLoop].CrossFade("TRexWalk");
							TRexWalkLook[iLoop]=false;
						}
					}
					
					if(TRexRun[iLoop]==false)
					{
						MPRecieveNo=UnityBuiltins.parseInt(TRexIdleText[iLoop].text);
	
						if(MPRecieveNo==1)
						{
							TRexIdleText[iLoop].text="0";
							
							TRexAnimation[iLoop].CrossFade("TRexIdle");
						
							TRexWalk[iLoop]=false;
							TRexWalkLook[iLoop]=false;
							TRexIdle[iLoop]=true;
						
							TRexSpeed[iLoop]=0;
							TRexChooseLeft[iLoop]=UnityBuiltins.parseInt(TRexLeftText[iLoop].text);
							
							TRexWalkSound.Stop();
						}
					
						MPRecieveNo=UnityBuiltins.parseInt(TRexWalkText[iLoop].text);
	
						
						if(MPRecieveNo==1)
						{
							TRexWalkText[iLoop].text="0";
							
							TRexAnimation[iLoop].CrossFade("TRexWalk");
						
							TRexIdle[iLoop]=false;
							TRexRun[iLoop]=false;
							TRexWalk[iLoop]=true;
						
							TRexSpeed[iLoop]=TRexWalkSpeed;
							RayLengthTimes=1;
						}
					}
					
					
					if(TRexIdle[iLoop]==true)
					{
						
						if(TRexChooseLeft[iLoop]==1)
						{
							currRotation = TRex[iLoop].eulerAngles;
           					 yRot=currRotation.y;
							 xRot=currRotation.x;
					
                    		yRot-= 0.05f;
							
                    		rotQuat= Quaternion.Euler(xRot, yRot, 0);
							TRex[iLoop].rotation=rotQuat;
							
							
						}
						
						if(TRexChooseLeft[iLoop]==2)
						{
							currRotation = TRex[iLoop].eulerAngles;
           					 yRot=currRotation.y;
							 xRot=currRotation.x;
					
                    		yRot+= 0.05f;
							
                    		rotQuat= Quaternion.Euler(xRot, yRot, 0);
							TRex[iLoop].rotation=rotQuat;
							
							
						}
					}
					
				}
				
				MPRecieveNo=UnityBuiltins.parseInt(TRexDyingText[iLoop].text);
	
				if(MPRecieveNo>0)
				{
					if(MPRecieveNo==1)
					{
					
					
						TRexDyingText[iLoop].text="0";
					
						if(TRexHitCount[iLoop]>=4)
						{
					
							StatsWeightText.text=AnimalTRexKillWeight;
							CoinsEarned=150;
				
							TRexAnimation[iLoop].CrossFade("TRexDie");
							TRexWalkSound.Stop();
							
							TRexDying[iLoop]=true;
							TRexDieSound.Play();
							TRexColObj[iLoop].SetActive(false);
							
							var animalPosition = TRex[iLoop].position;
							animalPosition.y += 0.1f;
							TRex[iLoop].position = animalPosition;
						}
						
					}
					
					if(MPRecieveNo>1)
					{
						TRexDyingText[iLoop].text="0";
						if(MPRecieveNo==2)
						TRexHitCount[iLoop]+=3;
						else
						TRexHitCount[iLoop]+=1;
						
							TRexRunRoarSound.Play();
							if(TRexRun[iLoop]==false)
							{
								TRexAnimation[iLoop]["TRexRun"].speed=0.25f;
								TRexAnimation[iLoop].CrossFade("TRexRun");
							
								TRexRun[iLoop]=true;
								TRexWalk[iLoop]=false;
								TRexIdle[iLoop]=false;
							}
							else
							{
								TRexAnimation[iLoop].CrossFade("TRexRunHurt");
								
								TRexHurt[iLoop]=true;
							
							}
					}
				}
				
				
				if((TRexDead[iLoop]==false))
				{
					if(TRexDying[iLoop]==true)
					{
				
						
						if(Physics.Raycast(TRex[iLoop].position,-Vector3.up ,out hit,20,DinosaurLayerMask))
						{
							
							distanceToGround=hit.distance-1.375f;
					
							TRex[iLoop].Translate(-Vector3.up*distanceToGround
					                        ,Space.World);
							
						}
						
						
				
						if(TRexAnimation[iLoop].isPlaying==false)
						{
							TRexDead[iLoop]=true;
							TRexDying[iLoop]=false;
							TRexShadowObj[iLoop].SetActive(false);
							TRexRenderer[iLoop].material=FadeTRexMaterial[iLoop];	
							TRexFadeDead[iLoop]=1;
							
							
							var fadeColor = FadeTRexMaterial[iLoop].color;
							fadeColor.a = TRexFadeDead[iLoop];
							FadeTRexMaterial[iLoop].color = fadeColor;
							
							if(MPIdidKill==false)
			 					return;
								
							EndBulletCam();
							
							StatsAnimalNameText.text=AnimalNameTRex;
							StatsSetUp();
							
							var statsColor = StatsTRexMaterial.color;
							statsColor.a = 0;
							StatsTRexMaterial.color = statsColor;
							
							StatsTRexAnimation["TRexIdle"].time=0.2f;
							StatsTRexOb.active=true;
							StatsTRexBodyOb.active=true;
						}
				
				
					}
				}
				
				if(TRexDead[iLoop]==true)
				{
					if( (TRexRenderer[iLoop].enabled==true) && (StatsTRexOb.active==false))
					{
						if(TRexFadeDead[iLoop]>0)
						TRexFadeDead[iLoop]-=0.01f;
						
						
						
						var fadeColor = FadeTRexMaterial[iLoop].color;
						fadeColor.a = TRexFadeDead[iLoop];
						FadeTRexMaterial[iLoop].color = fadeColor;
						
						
						if(FadeTRexMaterial[iLoop].color.a<=0)
						{
							TRexHitCount[iLoop]=0;
							
							TRexWalk[iLoop]=false;
							TRexRun[iLoop]=false;
							TRexIdle[iLoop]=false;
							TRexWalkLook[iLoop]=false;
							TRexRunRoar[iLoop]=false;
							TRexRoar[iLoop]=false;
							TRexAttack[iLoop]=false;
							TRexHurt[iLoop]=false;
							
							TRexDying[iLoop]=false;
							TRexDead[iLoop]=false;
							TRexColObj[iLoop].SetActive(true);
					
							TRexFrameSpeed[iLoop]=1;
							
							TRexSpeed[iLoop]=TRexWalkSpeed;
					
							TRexChooseLeft[iLoop]=0;
							TRexAnimation[iLoop].Play("TRexWalk");
								
							TRexWalk[iLoop]=true;
							
							RayLengthTimes=1;
								
						
							MPRecieveNo=UnityBuiltins.parseInt(TRexSpawnNoText[iLoop].text);
							
						
							TRex[iLoop].position=SpawnTransform[MPRecieveNo].position;
						
							currRotation = TRex[iLoop].eulerAngles;
           					 yRot=currRotation.y;
							 xRot=currRotation.x;
					
                   		
							yRot+=UnityBuiltins.parseFloat(TRexRotationText[iLoop].text);
							
							
                    		rotQuat= Quaternion.Euler(xRot, yRot, 0);
						
							TRex[iLoop].rotation=rotQuat;
								
						}
						
					}	
				}
				
				if((TRexDead[iLoop]==false) && (TRexDying[iLoop]==false)&&(TRexFadeDead[iLoop]<1))
				{
					TRex[iLoop].position=TRex[iLoop].position+(TRex[iLoop].TransformDirection(Vector3.forward*TRexSpeed[iLoop]));
						
					if(Physics.Raycast(TRex[iLoop].position,-Vector3.up ,out hit,20,DinosaurLayerMask))
					{
							
						distanceToGround=hit.distance-1.375f;
					
						TRex[iLoop].Translate(-Vector3.up*distanceToGround
					                        ,Space.World);
							
					}
					if(TRexFadeDead[iLoop]<1)
					TRexFadeDead[iLoop]+=0.05f;
					
					var fadeColor = FadeTRexMaterial[iLoop].color;
					fadeColor.a = TRexFadeDead[iLoop];
					FadeTRexMaterial[iLoop].color = fadeColor;
					if(FadeTRexMaterial[iLoop].color.a>=1)
					TRexRenderer[iLoop].material=TRexMaterial;
					
					
				}
			}
		
			//----------------------Raptor-----------------------------------------------------------------
		for(iLoop=0;iLoop<3;iLoop++)
		{
			if(RaptorDead[iLoop]==false && RaptorDying[iLoop]==false && RaptorFadeDead[iLoop]>=1)
			{
					
				if((RaptorWalk[iLoop]==true || RaptorRun[iLoop]==true)&&(RaptorAttack[iLoop]==false))
				{
				
					Raptor[iLoop].position=Raptor[iLoop].position+(Raptor[iLoop].TransformDirection(Vector3.forward*RaptorSpeed[iLoop]));
					
					
					
					if(Physics.Raycast(Raptor[iLoop].position,-Vector3.up ,out hit,20,DinosaurLayerMask))
					{
						distanceToGround=hit.distance-0.55f;
					
						Raptor[iLoop].Translate(-Vector3.up*distanceToGround
					                        ,Space.World);
						
					}
					
					
					DinosaurFaceJeep=true;
						
						
					if( Physics.Raycast (RaptorDirTrans[iLoop].position, RaptorDirTrans[iLoop].forward, out hit, 3,DinosaurLayerMask) )
					{
						currRotation = Raptor[iLoop].eulerAngles;
           					 yRot=currRotation.y;
						 xRot=currRotation.x;
					
                   		
						yRot+= 0.5f;
							
							
                    	rotQuat= Quaternion.Euler(xRot, yRot, 0);
						Raptor[iLoop].rotation=rotQuat;
							
							
						if(RaptorWalk[iLoop]==true)
						RaptorSpeed[iLoop]=RaptorWalkSpeed/2;
							
							
						DinosaurFaceJeep=false;
							
					}
					else
					{
						if(RaptorWalk[iLoop]==true)
						RaptorSpeed[iLoop]=RaptorWalkSpeed;
					}
						
					if( Physics.Raycast (RaptorDirLftTrans[iLoop].position, RaptorDirLftTrans[iLoop].forward, out hit, 1.5f,DinosaurLayerMask ))
					{
						currRotation = Raptor[iLoop].eulerAngles;
           					 yRot=currRotation.y;
						 xRot=currRotation.x;
					
                   		
						yRot+= 0.5f;
							
							
                    	rotQuat= Quaternion.Euler(xRot, yRot, 0);
						Raptor[iLoop].rotation=rotQuat;
							
							
						if(RaptorWalk[iLoop]==true)
						RaptorSpeed[iLoop]=RaptorWalkSpeed/2;
							
							
						DinosaurFaceJeep=false;
							
					}
					else
					{
						if(RaptorWalk[iLoop]==true)
						RaptorSpeed[iLoop]=RaptorWalkSpeed;
					}
						
					if( Physics.Raycast (RaptorDirRhtTrans[iLoop].position, RaptorDirRhtTrans[iLoop].forward, out hit, 1.5f,DinosaurLayerMask ))
					{
						currRotation = Raptor[iLoop].eulerAngles;
           					 yRot=currRotation.y;
						 xRot=currRotation.x;
					
                   		
						yRot+= 0.5f;
							
							
                    	rotQuat= Quaternion.Euler(xRot, yRot, 0);
						Raptor[iLoop].rotation=rotQuat;
							
							
						if(RaptorWalk[iLoop]==true)
						RaptorSpeed[iLoop]=RaptorWalkSpeed/2;
							
							
						DinosaurFaceJeep=false;
							
					}
					else
					{
						if(RaptorWalk[iLoop]==true)
						RaptorSpeed[iLoop]=RaptorWalkSpeed;
					}
					

					if((Vector3.Distance(Raptor[iLoop].position,CameraTransform.position)<20)&&
					(RaptorRun[iLoop]==false) && (BloodSlash==false))
					{
							
							RaptorAnimation[iLoop].CrossFade("RaptorRun");
				
							RaptorRun[iLoop]=true;
							RayLengthTimes=4;
						
							RaptorIdle[iLoop]=false;
							RaptorWalkLook[iLoop]=false;
							RaptorWalk[iLoop]=false;
							RaptorRunLeap[iLoop]=false;
					
							RaptorFaceJeep[iLoop].position=RaptorLookAt[iLoop].position;
					}
						
				}
					
				if(RaptorRun[iLoop]==true)
				{
					if(RaptorSpeed[iLoop]<0.09f)
					RaptorSpeed[iLoop]=RaptorSpeed[iLoop]+0.0025f;
						
					if(RaptorRunLeap[iLoop]==true)
					{
						if(RaptorAnimation[iLoop]["RaptorRunLeap"].time>0.7f)
						RaptorSpeed[iLoop]=RaptorSpeed[iLoop]-0.001f;
							
						if(RaptorAnimation[iLoop].isPlaying==false)
						{
							RaptorAnimation[iLoop].CrossFade("RaptorRun");
							RaptorRunLeap[iLoop]=false;
						}
					}
					else
					if(RaptorAttack[iLoop]==true)
					{
						RaptorSpeed[iLoop]=RaptorSpeed[iLoop]-0.00075f;
							
						if(RaptorAnimation[iLoop]["RaptorAttack"].time>0.5f)
						RaptorSpeed[iLoop]=RaptorSpeed[iLoop]-0.0025f;
							
						if(RaptorAnimation[iLoop]["RaptorAttack"].time>2.5f)
						RaptorSpeed[iLoop]=0;
							
						if(RaptorSpeed[iLoop]<=0)
							RaptorSpeed[iLoop]=0;
							
						Raptor[iLoop].position=Raptor[iLoop].position+(Raptor[iLoop].TransformDirection(Vector3.forward*RaptorSpeed[iLoop]));
							
						if(Physics.Raycast(Raptor[iLoop].position,-Vector3.up ,out hit,20))
						{
							distanceToGround=hit.distance-0.6f;
					
							Raptor[iLoop].Translate(-Vector3.up*distanceToGround
					                        ,Space.World);
						}
						
						if(RaptorAnimation[iLoop].isPlaying==false)
						{
								
							RaptorAnimation[iLoop].CrossFade("RaptorRun");
							RaptorAttack[iLoop]=false;
						}
							
							
						if(Vector3.Distance(Raptor[iLoop].position,CameraTransform.position)<0.25f)
						{
							RaptorAnimation[iLoop].CrossFade("RaptorIdle");
								
							RaptorWalk[iLoop]=false;
							RaptorRun[iLoop]=false;
							RaptorIdle[iLoop]=true;
							RaptorWalkLook[iLoop]=false;
							RaptorRunLeap[iLoop]=false;
							RaptorAttack[iLoop]=false;
								
							
							RaptorSpeed[iLoop]=0;
							
							BloodAlpha=0;
							var bloodColor = BloodSlashImage.color;
							bloodColor.a = 0;
							BloodSlashImage.color = bloodColor;
									
							BloodSlash=true;
							var bloodInset = BloodSlashImage.pixelInset;
							bloodInset.x = 240;
							bloodInset.y = 160;
							bloodInset.width = 64;
							bloodInset.height = 64;
							BloodSlashImage.pixelInset = bloodInset;
							
							BloodWait=0;
							
									
							DriverDieSound.Play();
							
										
							EndBulletCam();
						}
					}
					else
					if((Vector3.Distance(Raptor[iLoop].position,CameraTransform.position)<2.5f) && (BloodSlash==false))
					{
						RaptorAnimation[iLoop].CrossFade("RaptorAttack");
						RaptorAttack[iLoop]=true;
						RaptorCallSound.Play();
					}
					else
					{
						MPRecieveNo=UnityBuiltins.parseInt(RaptorRunLeapText[iLoop].text);
	
						if(MPRecieveNo==1)
						{
							RaptorRunLeapText[iLoop].text="0";
								
								
							RaptorAnimation[iLoop].CrossFade("RaptorRunLeap");
							RaptorRunLeap[iLoop]=true;
							RaptorCallSound.Play();
								
							for(this.iLoop=0;this.iLoop<3;this.iLoop++)
							{
								if((RaptorRun[this.iLoop]==false) && (RaptorDead[this.iLoop]==false)&&(RaptorDying[this.iLoop]==false))
								{
								RaptorAnimation[this.iLoop].CrossFade("RaptorRun");
								RaptorRun[this.iLoop]=true;
					
								
								RayLengthTimes=4;
						
								RaptorIdle[this.iLoop]=false;
								RaptorWalkLook[this.iLoop]=false;
								RaptorWalk[this.iLoop]=false;
								RaptorRunLeap[this.iLoop]=false;
					
								RaptorFaceJeep[this.iLoop].position=RaptorLookAt[this.iLoop].position;
								}
							}
						}
					}
					
					if((RaptorAttack[iLoop]==false) && (RaptorAttack[iLoop]==false)
					&&(DinosaurFaceJeep==true))
					{
						
						#if !UNITY_EDITOR
						
						RaptorFaceJeep[iLoop].position=Vector3.Lerp(RaptorFaceJeep[iLoop].position, CameraTransform.position, 0.025f);
						Raptor[iLoop].LookAt(RaptorFaceJeep[iLoop]);
							
						currRotation = Raptor[iLoop].eulerAngles;
           						 yRot=currRotation.y;
						 xRot=currRotation.x;
						
						xRot=0;
                   		rotQuat= Quaternion.Euler(xRot, yRot, 0);
						
						Raptor[iLoop].rotation=rotQuat;
						
						#endif
						
						
					}
					
				}
				else
				{
					rndNo=Random.Range(0,175);
					if((RaptorWalk[iLoop]==true) && (rndNo==100))
					{
						if(RaptorWalkLook[iLoop]==false)
						{
							RaptorAnimation[iLoop].CrossFade("RaptorLookWalk");
							RaptorWalkLook[iLoop]=true;
						}
						else
						{
							RaptorAnimation[iLoop].CrossFade("RaptorWalk");
							RaptorWalkLook[iLoop]=false;
						}
					}
				}
				
				if(RaptorRun[iLoop]==false )
				{
					MPRecieveNo=UnityBuiltins.parseInt(RaptorIdleText[iLoop].text);
	
					if(MPRecieveNo==1)
					{
						RaptorIdleText[iLoop].text="0";
						
						RaptorAnimation[iLoop].CrossFade("RaptorIdle");
						
						RaptorWalk[iLoop]=false;
						RaptorWalkLook[iLoop]=false;
						RaptorIdle[iLoop]=true;
						
						RaptorSpeed[iLoop]=0;
						RaptorChooseLeft[iLoop]=UnityBuiltins.parseInt(RaptorLeftText[iLoop].text);
					}
					
					MPRecieveNo=UnityBuiltins.parseInt(RaptorWalkText[iLoop].text);
	
					if(MPRecieveNo==1)
					{
						RaptorWalkText[iLoop].text="0";
						
						RaptorAnimation[iLoop].CrossFade("RaptorWalk");
						
						RaptorIdle[iLoop]=false;
						RaptorRun[iLoop]=false;
						RaptorWalk[iLoop]=true;
						
						RaptorSpeed[iLoop]=RaptorWalkSpeed;
						RayLengthTimes=1;
					}
				}
				
				if(RaptorIdle[iLoop]==true)
				{
					
					if(RaptorChooseLeft[iLoop]==1)
					{
						currRotation = Raptor[iLoop].eulerAngles;
           					 yRot=currRotation.y;
						 xRot=currRotation.x;
					
                    	yRot-= 0.05f;
							
                    	rotQuat= Quaternion.Euler(xRot, yRot, 0);
						Raptor[iLoop].rotation=rotQuat;
							
							
					}
						
					if(RaptorChooseLeft[iLoop]==2)
					{
						currRotation = Raptor[iLoop].eulerAngles;
           					 yRot=currRotation.y;
						 xRot=currRotation.x;
					
                   			yRot+= 0.05f;
							
                    	rotQuat= Quaternion.Euler(xRot, yRot, 0);
						Raptor[iLoop].rotation=rotQuat;
							
							
					}
				}
				
			}
			
			MPRecieveNo=UnityBuiltins.parseInt(RaptorDyingText[iLoop].text);
	
			if(MPRecieveNo>0)
			{
				if(MPRecieveNo==1)
				{
					
					
						RaptorDyingText[iLoop].text="0";
					
							StatsWeightText.text=AnimalRaptorKillWeight;
							CoinsEarned=80;
						
							if(RaptorRun[iLoop]==true)
								RaptorAnimation[iLoop].CrossFade("RaptorRollDie");
							else
								RaptorAnimation[iLoop].CrossFade("RaptorDie");
						
							RaptorDying[iLoop]=true;
							RaptorDieSound.Play();
							RaptorColObj[iLoop].SetActive(false);
							
							RaptorCallSound.Play();
					
					
							for(this.iLoop=0;this.iLoop<3;this.iLoop++)
							{
								if((RaptorRun[this.iLoop]==false) && (RaptorDying[this.iLoop]==false)
									&&(RaptorDead[this.iLoop]==false))
								{
								RaptorAnimation[this.iLoop].CrossFade("RaptorRun");
								RaptorRun[this.iLoop]=true;
					
								
								RayLengthTimes=4;
						
								RaptorIdle[this.iLoop]=false;
								RaptorWalkLook[this.iLoop]=false;
								RaptorWalk[this.iLoop]=false;
								RaptorRunLeap[this.iLoop]=false;
					
								RaptorFaceJeep[this.iLoop].position=RaptorLookAt[this.iLoop].position;
								}
							}
				}
			}
			
			MPRecieveNo=UnityBuiltins.parseInt(RaptorRunText[iLoop].text);
	
			if(MPRecieveNo==1)
			{
					RaptorRunText[iLoop].text="0";
					RaptorCallSound.Play();
							
					for(this.iLoop=0;this.iLoop<3;this.iLoop++)
					{
						if((RaptorRun[this.iLoop]==false) && (RaptorDying[this.iLoop]==false)
							&&(RaptorDead[this.iLoop]==false))
						{
						RaptorAnimation[this.iLoop].CrossFade("RaptorRun");
						RaptorRun[this.iLoop]=true;
					
								
						RayLengthTimes=4;
						
						RaptorIdle[this.iLoop]=false;
						RaptorWalkLook[this.iLoop]=false;
						RaptorWalk[this.iLoop]=false;
						RaptorRunLeap[this.iLoop]=false;
					
						RaptorFaceJeep[this.iLoop].position=RaptorLookAt[this.iLoop].position;
						}
					}
			}
			
			
			if((RaptorDead[iLoop]==false))
			{
				if(RaptorDying[iLoop]==true)
				{
					
					if(Physics.Raycast(Raptor[iLoop].position,-Vector3.up ,out hit,20,DinosaurLayerMask))
					{
						distanceToGround=hit.distance-0.55f;
					
						Raptor[iLoop].Translate(-Vector3.up*distanceToGround
					                        ,Space.World);
						
					}
					
					if(RaptorAnimation[iLoop].isPlaying==false)
					{
						RaptorDead[iLoop]=true;
						RaptorDying[iLoop]=false;
						RaptorShadowObj[iLoop].SetActive(false);
						RaptorRenderer[iLoop].material=FadeRaptorMaterial[iLoop];	
						RaptorFadeDead[iLoop]=1;
							
							
						var fadeColor = FadeRaptorMaterial[iLoop].color;
						fadeColor.a = RaptorFadeDead[iLoop];
						FadeRaptorMaterial[iLoop].color = fadeColor;
							
						if(MPIdidKill==false)
			 				return;
								
						EndBulletCam();
							
							StatsAnimalNameText.text=AnimalNameRaptor;
							StatsSetUp();
							
						var statsColor = StatsRaptorMaterial.color;
						statsColor.a = 0;
						StatsRaptorMaterial.color = statsColor;
							
						StatsRaptorAnimation["RaptorIdle"].time=0.2f;
						StatsRaptorOb.active=true;
						StatsRaptorBodyOb.active=true;
					}
				
				
				}
			}
			
			if(RaptorDead[iLoop]==true)
			{
				if( (RaptorRenderer[iLoop].enabled==true) && (StatsRaptorOb.active==false))
				{
					if(RaptorFadeDead[iLoop]>0)
					RaptorFadeDead[iLoop]-=0.01f;
						
						
						
					var fadeColor = FadeRaptorMaterial[iLoop].color;
					fadeColor.a = RaptorFadeDead[iLoop];
					FadeRaptorMaterial[iLoop].color = fadeColor;
					
					
						
					if(FadeRaptorMaterial[iLoop].color.a<=0)
						RaptorRenderer[iLoop].enabled=false;
				
				}
				
			}
			
			if((RaptorDead[iLoop]==false)
			&& (RaptorDying[iLoop]==false)&&(RaptorFadeDead[iLoop]<1))
			{
				Raptor[iLoop].position=Raptor[iLoop].position+(Raptor[iLoop].TransformDirection(Vector3.forward*RaptorSpeed[iLoop]));
				
				if(Physics.Raycast(Raptor[iLoop].position,-Vector3.up ,out hit,20,DinosaurLayerMask))
				{
					distanceToGround=hit.distance-0.55f;
					
					Raptor[iLoop].Translate(-Vector3.up*distanceToGround
					                        ,Space.World);
						
				}
					
				if(RaptorFadeDead[iLoop]<1)
				RaptorFadeDead[iLoop]+=0.05f;
					
				var fadeColor = FadeRaptorMaterial[iLoop].color;
				fadeColor.a = RaptorFadeDead[iLoop];
				FadeRaptorMaterial[iLoop].color = fadeColor;
										
					
				if(FadeRaptorMaterial[iLoop].color.a>=1)
				RaptorRenderer[iLoop].material=RaptorMaterial;
					
					
			}
		}
		
		
		//-----If we need more raptors reset dead ones to live-------
		
		if((RaptorRenderer[0].enabled==false)
			&&(RaptorRenderer[1].enabled==false)
			&&(RaptorRenderer[2].enabled==false))
		{
			
		for(iLoop=0;iLoop<3;iLoop++)
		{
			RaptorHitCount[iLoop]=0;
			RaptorRenderer[iLoop].enabled=true;
			RaptorShadowObj[iLoop].SetActive(true);
			RaptorColObj[iLoop].SetActive(true);
				
			RaptorWalk[iLoop]=false;
			RaptorRun[iLoop]=false;
			RaptorIdle[iLoop]=false;
			RaptorWalkLook[iLoop]=false;
			RaptorRunLeap[iLoop]=false;
			RaptorAttack[iLoop]=false;
				
			RaptorDying[iLoop]=false;
			RaptorDead[iLoop]=false;
				
			RaptorFrameSpeed[iLoop]=1;
							
			RaptorSpeed[iLoop]=RaptorWalkSpeed;
					
			RaptorChooseLeft[iLoop]=0;
			RaptorAnimation[iLoop].Play("RaptorWalk");
								
			RaptorWalk[iLoop]=true;
			RayLengthTimes=1;
								
						
			MPRecieveNo=UnityBuiltins.parseInt(RaptorSpawnNoText[iLoop].text);
							
						
			Raptor[iLoop].position=SpawnTransform[MPRecieveNo].position;
						
							
			currRotation = Raptor[iLoop].eulerAngles;
           					 yRot=currRotation.y;
						 xRot=currRotation.x;
					
                   		
			yRot+=UnityBuiltins.parseFloat(RaptorRotationText[iLoop].text);
							
							
                    		rotQuat= Quaternion.Euler(xRot, yRot, 0);
						
			Raptor[iLoop].rotation=rotQuat;
		}
		
		}
		
	
		//------Dilophosaurus-------------------------------------------
		for(iLoop=0;iLoop<2;iLoop++)
		{
			if(DilophosaurusDead[iLoop]==false && DilophosaurusDying[iLoop]==false && DilophosaurusFadeDead[iLoop]>=1)
			{
					
				if((DilophosaurusWalk[iLoop]==true || DilophosaurusRun[iLoop]==true)&&(DilophosaurusAttack[iLoop]==false))
				{
				
					Dilophosaurus[iLoop].position=Dilophosaurus[iLoop].position+(Dilophosaurus[iLoop].TransformDirection(Vector3.forward*DilophosaurusSpeed[iLoop]));
					
					
					
					
					if(Physics.Raycast(Dilophosaurus[iLoop].position,-Vector3.up ,out hit,20,DinosaurLayerMask))
					{
						distanceToGround=hit.distance-0.55f;
					
						Dilophosaurus[iLoop].Translate(-Vector3.up*distanceToGround
					                        ,Space.World);
						
					}
					
					DinosaurFaceJeep=true;
						
						
					if( Physics.Raycast (DilophosaurusDirTrans[iLoop].position, DilophosaurusDirTrans[iLoop].forward, out hit, 3,DinosaurLayerMask) )
					{
						currRotation = Dilophosaurus[iLoop].eulerAngles;
           					 yRot=currRotation.y;
						 xRot=currRotation.x;
					
                   		
						yRot+= 0.5f;
							
							
                    		rotQuat= Quaternion.Euler(xRot, yRot, 0);
							Dilophosaurus[iLoop].rotation=rotQuat;
							
							
							if(DilophosaurusWalk[iLoop]==true)
							DilophosaurusSpeed[iLoop]=DilophosaurusWalkSpeed/2;
							
							
						DinosaurFaceJeep=false;
							
						}
						else
						{
							if(DilophosaurusWalk[iLoop]==true)
							DilophosaurusSpeed[iLoop]=DilophosaurusWalkSpeed;
						}
						
						if( Physics.Raycast (DilophosaurusDirLftTrans[iLoop].position, DilophosaurusDirLftTrans[iLoop].forward, out hit, 1.5f,DinosaurLayerMask ))
						{
							currRotation = Dilophosaurus[iLoop].eulerAngles;
           					 yRot=currRotation.y;
						 xRot=currRotation.x;
					
                   		
							yRot+= 0.5f;
							
							
                    		rotQuat= Quaternion.Euler(xRot, yRot, 0);
							Dilophosaurus[iLoop].rotation=rotQuat;
							
							
							if(DilophosaurusWalk[iLoop]==true)
							DilophosaurusSpeed[iLoop]=DilophosaurusWalkSpeed/2;
							
							
						DinosaurFaceJeep=false;
							
						}
						else
						{
							if(DilophosaurusWalk[iLoop]==true)
							DilophosaurusSpeed[iLoop]=DilophosaurusWalkSpeed;
						}
						
						if( Physics.Raycast (DilophosaurusDirRhtTrans[iLoop].position, DilophosaurusDirRhtTrans[iLoop].forward, out hit, 1.5f,DinosaurLayerMask ))
						{
							currRotation = Dilophosaurus[iLoop].eulerAngles;
           					 yRot=currRotation.y;
						 xRot=currRotation.x;
					
                   		
							yRot+= 0.5f;
							
							
                    		rotQuat= Quaternion.Euler(xRot, yRot, 0);
							Dilophosaurus[iLoop].rotation=rotQuat;
							
							
							if(DilophosaurusWalk[iLoop]==true)
							DilophosaurusSpeed[iLoop]=DilophosaurusWalkSpeed/2;
							
							
						DinosaurFaceJeep=false;
							
						}
						else
						{
							if(DilophosaurusWalk[iLoop]==true)
							DilophosaurusSpeed[iLoop]=DilophosaurusWalkSpeed;
						}
					

						if((Vector3.Distance(Dilophosaurus[iLoop].position,CameraTransform.position)<20)&&
						(DilophosaurusRun[iLoop]==false) && (BloodSlash==false))
						{
							
							DilophosaurusAnimation[iLoop].CrossFade("DilophosaurusRun");
				
							DilophosaurusRun[iLoop]=true;
							RayLengthTimes=4;
						
							DilophosaurusIdle[iLoop]=false;
							DilophosaurusWalkLook[iLoop]=false;
							DilophosaurusWalk[iLoop]=false;
							DilophosaurusRunLeap[iLoop]=false;
					
							DilophosaurusFaceJeep[iLoop].position=DilophosaurusLookAt[iLoop].position;
							
							
						}
						
				}
					
				if(DilophosaurusRun[iLoop]==true)
				{
					if(DilophosaurusSpeed[iLoop]<0.09f)
					DilophosaurusSpeed[iLoop]=DilophosaurusSpeed[iLoop]+0.0025f;
						
					if(DilophosaurusRunLeap[iLoop]==true)
					{
						if(DilophosaurusAnimation[iLoop]["DilophosaurusRunLeap"].time>0.7f)
						DilophosaurusSpeed[iLoop]=DilophosaurusSpeed[iLoop]-0.001f;
							
						if(DilophosaurusAnimation[iLoop].isPlaying==false)
						{
							DilophosaurusAnimation[iLoop].CrossFade("DilophosaurusRun");
							DilophosaurusRunLeap[iLoop]=false;
						}
					}
					else
					if(DilophosaurusAttack[iLoop]==true)
					{
						DilophosaurusSpeed[iLoop]=DilophosaurusSpeed[iLoop]-0.00075f;
							
						if(DilophosaurusAnimation[iLoop]["DilophosaurusAttack"].time>0.5f)
						DilophosaurusSpeed[iLoop]=DilophosaurusSpeed[iLoop]-0.0025f;
							
						if(DilophosaurusAnimation[iLoop]["DilophosaurusAttack"].time>1.75f)
							DilophosaurusPosionObj[iLoop].SetActive(false);
							
						if(DilophosaurusAnimation[iLoop]["DilophosaurusAttack"].time>2.5f)
						DilophosaurusSpeed[iLoop]=0;
							
						if(DilophosaurusSpeed[iLoop]<=0)
							DilophosaurusSpeed[iLoop]=0;
							
						Dilophosaurus[iLoop].position=Dilophosaurus[iLoop].position+(Dilophosaurus[iLoop].TransformDirection(Vector3.forward*DilophosaurusSpeed[iLoop]));
							
						if(Physics.Raycast(Dilophosaurus[iLoop].position,-Vector3.up ,out hit,20))
						{
							distanceToGround=hit.distance-0.6f;
					
							Dilophosaurus[iLoop].Translate(-Vector3.up*distanceToGround
					                        ,Space.World);
						}
						
						if(DilophosaurusAnimation[iLoop].isPlaying==false)
						{
								
							DilophosaurusAnimation[iLoop].CrossFade("DilophosaurusRun");
							DilophosaurusAttack[iLoop]=false;
						}
							
							
						if(Vector3.Distance(Dilophosaurus[iLoop].position,CameraTransform.position)<1)
						{
							DilophosaurusPosionObj[iLoop].SetActive(false);
							DilophosaurusAnimation[iLoop].CrossFade("DilophosaurusIdle");
								
								DilophosaurusWalk[iLoop]=false;
								DilophosaurusRun[iLoop]=false;
								DilophosaurusIdle[iLoop]=true;
								DilophosaurusWalkLook[iLoop]=false;
								DilophosaurusRunLeap[iLoop]=false;
								DilophosaurusAttack[iLoop]=false;
								
							
								DilophosaurusSpeed[iLoop]=0;
							
									BloodAlpha=0;
									var bloodColor = BloodPosionImage.color;
									bloodColor.a = 0;
									BloodPosionImage.color = bloodColor;
									
									BloodPosion=true;
									var bloodInset = BloodPosionImage.pixelInset;
									bloodInset.x = 240;
									bloodInset.y = 160;
									bloodInset.width = 64;
									bloodInset.height = 64;
									BloodPosionImage.pixelInset = bloodInset;
							
									BloodWait=0;
							
									
									DriverDieSound.Play();
							
										
									EndBulletCam();
						}
						
					}
					else
					if((Vector3.Distance(Dilophosaurus[iLoop].position,CameraTransform.position)<2.5f) && (BloodSlash==false))
					{
						DilophosaurusAnimation[iLoop].CrossFade("DilophosaurusAttack");
						DilophosaurusAttack[iLoop]=true;
						DilophosaurusDieSound.Play();
					}
					else
					{
						MPRecieveNo=UnityBuiltins.parseInt(DilophosaurusRunLeapText[iLoop].text);
	
						if(MPRecieveNo==1)
						{
							DilophosaurusRunLeapText[iLoop].text="0";
								
								
							DilophosaurusAnimation[iLoop].CrossFade("DilophosaurusRunLeap");
							DilophosaurusRunLeap[iLoop]=true;
							DilophosaurusDieSound.Play();
								
							for(this.iLoop=0;this.iLoop<3;this.iLoop++)
							{
								if((DilophosaurusRun[this.iLoop]==false) && (DilophosaurusDead[iLoop]==false)&&
								(DilophosaurusDying[iLoop]==true))
								{
								DilophosaurusAnimation[this.iLoop].CrossFade("DilophosaurusRun");
								DilophosaurusRun[this.iLoop]=true;
					
								
								RayLengthTimes=4;
						
								DilophosaurusIdle[this.iLoop]=false;
								DilophosaurusWalkLook[this.iLoop]=false;
								DilophosaurusWalk[this.iLoop]=false;
								DilophosaurusRunLeap[this.iLoop]=false;
					
								DilophosaurusFaceJeep[this.iLoop].position=DilophosaurusLookAt[this.iLoop].position;
								}
							}
						}
					}
					
					if((DilophosaurusAttack[iLoop]==false) && (DilophosaurusAttack[iLoop]==false)
					&&(DinosaurFaceJeep==true))
					{
						
						DilophosaurusFaceJeep[iLoop].position=Vector3.Lerp(DilophosaurusFaceJeep[iLoop].position, CameraTransform.position, 0.025f);
						Dilophosaurus[iLoop].LookAt(DilophosaurusFaceJeep[iLoop]);
							
						currRotation = Dilophosaurus[iLoop].eulerAngles;
           						 yRot=currRotation.y;
						 xRot=currRotation.x;
						
						xRot=0;
                   		rotQuat= Quaternion.Euler(xRot, yRot, 0);
						
						Dilophosaurus[iLoop].rotation=rotQuat;
						
						
						
					}
					
						
				}
				else
				{
					rndNo=Random.Range(0,175);
					if((DilophosaurusWalk[iLoop]==true) && (rndNo==100))
					{
						if(DilophosaurusWalkLook[iLoop]==false)
						{
							DilophosaurusAnimation[iLoop].CrossFade("DilophosaurusLookWalk");
							DilophosaurusWalkLook[iLoop]=true;
						}
						else
						{
							DilophosaurusAnimation[iLoop].CrossFade("DilophosaurusWalk");
							DilophosaurusWalkLook[iLoop]=false;
						}
						
					}
				}
				
				if(DilophosaurusRun[iLoop]==false)
				{
					MPRecieveNo=UnityBuiltins.parseInt(DilophosaurusIdleText[iLoop].text);
	
					if(MPRecieveNo==1)
					{
						DilophosaurusIdleText[iLoop].text="0";
						
						DilophosaurusAnimation[iLoop].CrossFade("DilophosaurusIdle");
						
						DilophosaurusWalk[iLoop]=false;
						DilophosaurusWalkLook[iLoop]=false;
						DilophosaurusIdle[iLoop]=true;
						
						DilophosaurusSpeed[iLoop]=0;
						DilophosaurusChooseLeft[iLoop]=UnityBuiltins.parseInt(DilophosaurusLeftText[iLoop].text);
					}
					
					MPRecieveNo=UnityBuiltins.parseInt(DilophosaurusWalkText[iLoop].text);
	
					if(MPRecieveNo==1)
					{
						DilophosaurusWalkText[iLoop].text="0";
						
						DilophosaurusAnimation[iLoop].CrossFade("DilophosaurusWalk");
						
						DilophosaurusIdle[iLoop]=false;
						DilophosaurusRun[iLoop]=false;
						DilophosaurusWalk[iLoop]=true;
						
						DilophosaurusSpeed[iLoop]=DilophosaurusWalkSpeed;
						RayLengthTimes=1;
					}
				}
				
				
				if(DilophosaurusIdle[iLoop]==true)
				{
					
					if(DilophosaurusChooseLeft[iLoop]==1)
					{
						currRotation = Dilophosaurus[iLoop].eulerAngles;
           					 yRot=currRotation.y;
						 xRot=currRotation.x;
					
                    	yRot-= 0.05f;
							
                    	rotQuat= Quaternion.Euler(xRot, yRot, 0);
						Dilophosaurus[iLoop].rotation=rotQuat;
							
							
					}
						
					if(DilophosaurusChooseLeft[iLoop]==2)
					{
						currRotation = Dilophosaurus[iLoop].eulerAngles;
           					 yRot=currRotation.y;
						 xRot=currRotation.x;
					
                    	yRot+= 0.05f;
							
                   		rotQuat= Quaternion.Euler(xRot, yRot, 0);
						Dilophosaurus[iLoop].rotation=rotQuat;
							
							
					}
				}
				
			}
			
			
			MPRecieveNo=UnityBuiltins.parseInt(DilophosaurusRunText[iLoop].text);
	
			if(MPRecieveNo==1)
			{
					DilophosaurusRunText[iLoop].text="0";
							DilophosaurusDieSound.Play();
							
							if((DilophosaurusRun[iLoop]==false) && (DilophosaurusDying[iLoop]==false)
							&&(DilophosaurusDead[iLoop]==false))
							{
							DilophosaurusAnimation[iLoop].CrossFade("DilophosaurusRunAttack");
							DilophosaurusDieSound.Play();
							DilophosaurusRun[iLoop]=true;
					
								
							RayLengthTimes=4;
						
							DilophosaurusIdle[iLoop]=false;
							DilophosaurusWalkLook[iLoop]=false;
							DilophosaurusWalk[iLoop]=false;
							DilophosaurusRunLeap[iLoop]=false;
					
							DilophosaurusFaceJeep[iLoop].position=DilophosaurusLookAt[iLoop].position;
							}
			}
				
				
			
			MPRecieveNo=UnityBuiltins.parseInt(DilophosaurusDyingText[iLoop].text);
	
			if(MPRecieveNo>0)
			{
				if(MPRecieveNo==1)
				{
					
					
						DilophosaurusDyingText[iLoop].text="0";
						if(DilophosaurusHitCount[iLoop]>=2)
						{
							StatsWeightText.text=AnimalDilophosaurusKillWeight;
							CoinsEarned=80;
						
							if(DilophosaurusRun[iLoop]==true)
								DilophosaurusAnimation[iLoop].CrossFade("DilophosaurusRollDie");
							else
								DilophosaurusAnimation[iLoop].CrossFade("DilophosaurusDie");
						
							DilophosaurusDying[iLoop]=true;
							DilophosaurusDieSound.Play();
							DilophosaurusColObj[iLoop].SetActive(false);
						}
				}
				
				if(MPRecieveNo>1)
				{
						DilophosaurusDyingText[iLoop].text="0";
						DilophosaurusHitCount[iLoop]+=1;
						DilophosaurusDieSound.Play();
						
							if(DilophosaurusRun[iLoop]==false)
							{
								
								DilophosaurusAnimation[iLoop].CrossFade("DilophosaurusRun");
								DilophosaurusRun[iLoop]=true;
								DilophosaurusWalk[iLoop]=false;
								DilophosaurusIdle[iLoop]=false;
							}
							else
							DilophosaurusAnimation[iLoop].CrossFade("DilophosaurusRunAttack");
				}
			}
			
			
			if((DilophosaurusDead[iLoop]==false))
			{
				if(DilophosaurusDying[iLoop]==true)
				{
				
						if(Physics.Raycast(Dilophosaurus[iLoop].position,-Vector3.up ,out hit,20,DinosaurLayerMask))
					{
						distanceToGround=hit.distance-0.55f;
					
						Dilophosaurus[iLoop].Translate(-Vector3.up*distanceToGround
					                        ,Space.World);
						
					}
				
					if(DilophosaurusAnimation[iLoop].isPlaying==false)
					{
						DilophosaurusHitCount[iLoop]=0;
						DilophosaurusRenderer[iLoop].enabled=true;
						DilophosaurusShadowObj[iLoop].SetActive(true);
						DilophosaurusColObj[iLoop].SetActive(true);
							
						DilophosaurusWalk[iLoop]=false;
						DilophosaurusRun[iLoop]=false;
						DilophosaurusIdle[iLoop]=false;
						DilophosaurusWalkLook[iLoop]=false;
						DilophosaurusRunLeap[iLoop]=false;
						DilophosaurusAttack[iLoop]=false;
							
						DilophosaurusDying[iLoop]=false;
						DilophosaurusDead[iLoop]=false;
						
								DilophosaurusRenderer[iLoop].material=DilophosaurusMaterial;
					
						DilophosaurusFrameSpeed[iLoop]=1;
							
						DilophosaurusSpeed[iLoop]=DilophosaurusWalkSpeed;
					
						DilophosaurusChooseLeft[iLoop]=0;
						DilophosaurusAnimation[iLoop].Play("DilophosaurusWalk");
								
						DilophosaurusWalk[iLoop]=true;
						RayLengthTimes=1;
						//--Only spawn when avaible-------------
						if(InSuvannah==true)
						rndNo=Random.Range(16,27);
						else
						rndNo=Random.Range(0,16);
						
						Dilophosaurus[iLoop].position=SpawnTransform[(int)rndNo].position;
						
						
						while(Vector3.Distance(Dilophosaurus[iLoop].position,CameraTransform.position)<50)
						{
							if(InSuvannah==true)
							rndNo=Random.Range(16,27);
							else
							rndNo=Random.Range(0,16);
						
						
						Dilophosaurus[iLoop].position=SpawnTransform[(int)rndNo].position;
						}
						
						currRotation = Dilophosaurus[iLoop].eulerAngles;
           					 yRot=currRotation.y;
							 xRot=currRotation.x;
					
							yRot+=Random.Range(0f,360f);
							
							
							
                    		rotQuat= Quaternion.Euler(xRot, yRot, 0);
						
							Dilophosaurus[iLoop].rotation=rotQuat;
						
					}
				}
			}
			
			if(DilophosaurusDead[iLoop]==true)
			{
				if( (DilophosaurusRenderer[iLoop].enabled==true) && (StatsDilophosaurusOb.active==false))
				{
					if(DilophosaurusFadeDead[iLoop]>0)
					DilophosaurusFadeDead[iLoop]-=0.01f;
						
						
						
					var fadeColor = FadeDilophosaurusMaterial[iLoop].color;
					fadeColor.a = DilophosaurusFadeDead[iLoop];
					FadeDilophosaurusMaterial[iLoop].color = fadeColor;
					
					
					if(FadeDilophosaurusMaterial[iLoop].color.a<=0)
					
						DilophosaurusRenderer[iLoop].enabled=false;
					
				}
				
			}
			
			
			if((DilophosaurusDead[iLoop]==false)
			&& (DilophosaurusDying[iLoop]==false)&&(DilophosaurusFadeDead[iLoop]<1))
			{
				Dilophosaurus[iLoop].position=Dilophosaurus[iLoop].position+(Dilophosaurus[iLoop].TransformDirection(Vector3.forward*DilophosaurusSpeed[iLoop]));
								
				if(Physics.Raycast(Dilophosaurus[iLoop].position,-Vector3.up ,out hit,20,DinosaurLayerMask))
				{
					distanceToGround=hit.distance-0.55f;
					
					Dilophosaurus[iLoop].Translate(-Vector3.up*distanceToGround
					                        ,Space.World);
						
				}
					
				if(DilophosaurusFadeDead[iLoop]<1)
				DilophosaurusFadeDead[iLoop]+=0.05f;
					
				var fadeColor = FadeDilophosaurusMaterial[iLoop].color;
				fadeColor.a = DilophosaurusFadeDead[iLoop];
				FadeDilophosaurusMaterial[iLoop].color = fadeColor;
					
				if(FadeDilophosaurusMaterial[iLoop].color.a>=1)
				DilophosaurusRenderer[iLoop].material=DilophosaurusMaterial;
					
					
					
			}
		}
		
			//---------Parasaurolohus-------------------------------------------
		
		for(ParLoop=2;ParLoop<6;ParLoop++)
		{
			if(ParasaurolohusDead[ParLoop]==false && ParasaurolohusDying[ParLoop]==false)
			{
				ParasaurolohusPathTime[ParLoop]=ParasaurolohusAniState[ParLoop].time;
				
				if(ParasaurolohusJunction[ParLoop]==false)
				{
					if((ParasaurolohusPathTime[ParLoop]>39)&&(ParasaurolohusPathTime[ParLoop]<42))
					{
						ParasaurolohusJunction[ParLoop]=true;
						ParasaurolohusJunTime[ParLoop]=42;
					}
					
					if((ParasaurolohusPathTime[ParLoop]>47)&&(ParasaurolohusPathTime[ParLoop]<50))
					{
						ParasaurolohusJunction[ParLoop]=true;
						ParasaurolohusJunTime[ParLoop]=50;
					}
					
					if((ParasaurolohusPathTime[ParLoop]>57)&&(ParasaurolohusPathTime[ParLoop]<60))
					{
						ParasaurolohusJunction[ParLoop]=true;
						ParasaurolohusJunTime[ParLoop]=60;
					}
					
					if((ParasaurolohusPathTime[ParLoop]>67)&&(ParasaurolohusPathTime[ParLoop]<70))
					{
						ParasaurolohusJunction[ParLoop]=true;
						ParasaurolohusJunTime[ParLoop]=70;
					}
					
					if((ParasaurolohusPathTime[ParLoop]>89)&&(ParasaurolohusPathTime[ParLoop]<92))
					{
						ParasaurolohusJunction[ParLoop]=true;
						ParasaurolohusJunTime[ParLoop]=92;
					}
					
					if((ParasaurolohusPathTime[ParLoop]>97)&&(ParasaurolohusPathTime[ParLoop]<100))
					{
						ParasaurolohusJunction[ParLoop]=true;
						ParasaurolohusJunTime[ParLoop]=100;
					}
					
					if((ParasaurolohusPathTime[ParLoop]>105)&&(ParasaurolohusPathTime[ParLoop]<108))
					{
						ParasaurolohusJunction[ParLoop]=true;
						ParasaurolohusJunTime[ParLoop]=108;
					}
					
					if((ParasaurolohusPathTime[ParLoop]>137)&&(ParasaurolohusPathTime[ParLoop]<140))
					{
						ParasaurolohusJunction[ParLoop]=true;
						ParasaurolohusJunTime[ParLoop]=140;
					}
					
					if((ParasaurolohusPathTime[ParLoop]>143)&&(ParasaurolohusPathTime[ParLoop]<146))
					{
						ParasaurolohusJunction[ParLoop]=true;
						ParasaurolohusJunTime[ParLoop]=146;
					}
					
					if((ParasaurolohusPathTime[ParLoop]>150)&&(ParasaurolohusPathTime[ParLoop]<153))
					{
						ParasaurolohusJunction[ParLoop]=true;
						ParasaurolohusJunTime[ParLoop]=153;
					}
					
					if((ParasaurolohusPathTime[ParLoop]>187)&&(ParasaurolohusPathTime[ParLoop]<190))
					{
						ParasaurolohusJunction[ParLoop]=true;
						ParasaurolohusJunTime[ParLoop]=190;
					}
					
					if((ParasaurolohusPathTime[ParLoop]>231)&&(ParasaurolohusPathTime[ParLoop]<234))
					{
						ParasaurolohusJunction[ParLoop]=true;
						ParasaurolohusJunTime[ParLoop]=234;
					}
					
					if((ParasaurolohusPathTime[ParLoop]>252)&&(ParasaurolohusPathTime[ParLoop]<255))
					{
						ParasaurolohusJunction[ParLoop]=true;
						ParasaurolohusJunTime[ParLoop]=255;
					}
					
					if((ParasaurolohusPathTime[ParLoop]>265)&&(ParasaurolohusPathTime[ParLoop]<268))
					{
						ParasaurolohusJunction[ParLoop]=true;
						ParasaurolohusJunTime[ParLoop]=268;
					}
					
					if((ParasaurolohusPathTime[ParLoop]>273)&&(ParasaurolohusPathTime[ParLoop]<276))
					{
						ParasaurolohusJunction[ParLoop]=true;
						ParasaurolohusJunTime[ParLoop]=276;
					}
					
					if((ParasaurolohusPathTime[ParLoop]>293)&&(ParasaurolohusPathTime[ParLoop]<296))
					{
						ParasaurolohusJunction[ParLoop]=true;
						ParasaurolohusJunTime[ParLoop]=296;
					}
					
					if((ParasaurolohusPathTime[ParLoop]>297)&&(ParasaurolohusPathTime[ParLoop]<300))
					{
						ParasaurolohusJunction[ParLoop]=true;
						ParasaurolohusJunTime[ParLoop]=300;
					}
					
					if((ParasaurolohusPathTime[ParLoop]>319)&&(ParasaurolohusPathTime[ParLoop]<322))
					{
						ParasaurolohusJunction[ParLoop]=true;
						ParasaurolohusJunTime[ParLoop]=322;
					}
					
					if((ParasaurolohusPathTime[ParLoop]>333)&&(ParasaurolohusPathTime[ParLoop]<336))
					{
						ParasaurolohusJunction[ParLoop]=true;
						ParasaurolohusJunTime[ParLoop]=336;
					}
					
					if((ParasaurolohusPathTime[ParLoop]>350)&&(ParasaurolohusPathTime[ParLoop]<353))
					{
						ParasaurolohusJunction[ParLoop]=true;
						ParasaurolohusJunTime[ParLoop]=353;
					}
					
					if((ParasaurolohusPathTime[ParLoop]>355)&&(ParasaurolohusPathTime[ParLoop]<358))
					{
						ParasaurolohusJunction[ParLoop]=true;
						ParasaurolohusJunTime[ParLoop]=358;
					}
					
					if((ParasaurolohusPathTime[ParLoop]>363)&&(ParasaurolohusPathTime[ParLoop]<366))
					{
						ParasaurolohusJunction[ParLoop]=true;
						ParasaurolohusJunTime[ParLoop]=366;
					}
					
					if((ParasaurolohusPathTime[ParLoop]>368)&&(ParasaurolohusPathTime[ParLoop]<369))
					{
						ParasaurolohusJunction[ParLoop]=true;
						ParasaurolohusJunTime[ParLoop]=369;
					}
					
					if((ParasaurolohusPathTime[ParLoop]>375)&&(ParasaurolohusPathTime[ParLoop]<378))
					{
						ParasaurolohusJunction[ParLoop]=true;
						ParasaurolohusJunTime[ParLoop]=378;
					}
					
					if((ParasaurolohusPathTime[ParLoop]>399)&&(ParasaurolohusPathTime[ParLoop]<402))
					{
						ParasaurolohusJunction[ParLoop]=true;
						ParasaurolohusJunTime[ParLoop]=402;
					}
					
					if((ParasaurolohusPathTime[ParLoop]>537)&&(ParasaurolohusPathTime[ParLoop]<540))
					{
						ParasaurolohusJunction[ParLoop]=true;
						ParasaurolohusJunTime[ParLoop]=540;
					}
					
					if((ParasaurolohusPathTime[ParLoop]>491)&&(ParasaurolohusPathTime[ParLoop]<494))
					{
						ParasaurolohusJunction[ParLoop]=true;
						ParasaurolohusJunTime[ParLoop]=494;
					}
					
					if((ParasaurolohusPathTime[ParLoop]>575)&&(ParasaurolohusPathTime[ParLoop]<578))
					{
						ParasaurolohusJunction[ParLoop]=true;
						ParasaurolohusJunTime[ParLoop]=578;
					}
					
					if((ParasaurolohusPathTime[ParLoop]>519)&&(ParasaurolohusPathTime[ParLoop]<522))
					{
						ParasaurolohusJunction[ParLoop]=true;
						ParasaurolohusJunTime[ParLoop]=522;
					}
					
					if((ParasaurolohusPathTime[ParLoop]>601)&&(ParasaurolohusPathTime[ParLoop]<604))
					{
						ParasaurolohusJunction[ParLoop]=true;
						ParasaurolohusJunTime[ParLoop]=604;
					}
					
					if((ParasaurolohusPathTime[ParLoop]>453)&&(ParasaurolohusPathTime[ParLoop]<456))
					{
						ParasaurolohusJunction[ParLoop]=true;
						ParasaurolohusJunTime[ParLoop]=456;
					}
					
					if((ParasaurolohusPathTime[ParLoop]>629)&&(ParasaurolohusPathTime[ParLoop]<632))
					{
						ParasaurolohusJunction[ParLoop]=true;
						ParasaurolohusJunTime[ParLoop]=632;
					}
					
					if((ParasaurolohusPathTime[ParLoop]>456)&&(ParasaurolohusPathTime[ParLoop]<458))
					{
						ParasaurolohusJunction[ParLoop]=true;
						ParasaurolohusJunTime[ParLoop]=458;
					}
					
					if((ParasaurolohusPathTime[ParLoop]>657)&&(ParasaurolohusPathTime[ParLoop]<660))
					{
						ParasaurolohusJunction[ParLoop]=true;
						ParasaurolohusJunTime[ParLoop]=660;
					}
				}
				
				if(ParasaurolohusJunction[ParLoop]==true)
				{
					
					MPRecieveNo=(int)UnityBuiltins.parseFloat(ParasaurolohusJunctionText[ParLoop].text);
	
					if(MPRecieveNo>0)
					{
						if(ParasaurolohusPathTime[ParLoop]>ParasaurolohusJunTime[ParLoop])
						{
							ParasaurolohusJunctionText[ParLoop].text="0";
							ParasaurolohusJuNewTime[ParLoop]=MPRecieveNo;
							ParasaurolohusAniState[ParLoop].time=ParasaurolohusJuNewTime[ParLoop]+
								(ParasaurolohusPathTime[ParLoop]-ParasaurolohusJunTime[ParLoop]);
							ParasaurolohusJunction[ParLoop]=false;
							
							
						
						}
					}
				}
				
				MPRecieveNo=UnityBuiltins.parseInt(ParasaurolohusNearJeepText[ParLoop].text);
	
				if(MPRecieveNo==1)
				{
					ParasaurolohusNearJeepText[ParLoop].text="0";
					ParasaurolohusAnimation[ParLoop].CrossFade("ParasaurolohusRun");
					ParasaurolohusFast[ParLoop]=true;
					    
					ParasaurolohusSlow[ParLoop]=false;
					
					ParasaurolohusRun[ParLoop]=true;
					ParasaurolohusWalk[ParLoop]=false;
					ParasaurolohusIdle[ParLoop]=false;
					
					ParasaurolohusSpeed[ParLoop]=ParasaurolohusRunSpeed;
					
					ParasaurolohusAniState[ParLoop].speed=ParasaurolohusSpeed[ParLoop];
					ParasaurolohusFrameSpeed[ParLoop]=0;
					if(ParasaurolohusDieSound.isPlaying==false)
					ParasaurolohusDieSound.Play();
				}
				
				
				MPRecieveNo=UnityBuiltins.parseInt(ParasaurolohusRndStateText[ParLoop].text);
	
				if(MPRecieveNo==1)
				{
					ParasaurolohusRndStateText[ParLoop].text="0";
					if(ParasaurolohusIdle[ParLoop]==true || ParasaurolohusRun[ParLoop]==true)
					{
						ParasaurolohusAnimation[ParLoop].CrossFade("ParasaurolohusWalk");
						ParasaurolohusIdle[ParLoop]=false;
						ParasaurolohusRun[ParLoop]=false;
						ParasaurolohusWalk[ParLoop]=true;
						
						
						ParasaurolohusSpeed[ParLoop]=ParasaurolohusWalkSpeed;
					}
					else
					if(ParasaurolohusWalk[ParLoop]==true)
					{
						MPRecieveNo=UnityBuiltins.parseInt(ParasaurolohusWalkText[ParLoop].text);
	
						if(MPRecieveNo==1)
						{
							ParasaurolohusWalkText[ParLoop].text="0";
							ParasaurolohusAnimation[ParLoop].CrossFade("ParasaurolohusRun");
							ParasaurolohusFast[ParLoop]=true;
					    
							ParasaurolohusSlow[ParLoop]=false;
					
					
							ParasaurolohusWalk[ParLoop]=false;
							ParasaurolohusRun[ParLoop]=true;
					
							ParasaurolohusSpeed[ParLoop]=ParasaurolohusRunSpeed;
					
							ParasaurolohusFrameSpeed[ParLoop]=0;
						}
						else
						{
							ParasaurolohusAnimation[ParLoop].CrossFade("ParasaurolohusIdle");
							ParasaurolohusWalk[ParLoop]=false;
							ParasaurolohusIdle[ParLoop]=true;
						
							ParasaurolohusSpeed[ParLoop]=0;
						}
						
					}
					
					ParasaurolohusAniState[ParLoop].speed=ParasaurolohusSpeed[ParLoop];
				}
				
				MPRecieveNo=UnityBuiltins.parseInt(ParasaurolohusRunText[ParLoop].text);
	
				if(MPRecieveNo>0)
				{
					ParasaurolohusRunText[ParLoop].text="0";
							ParasaurolohusAnimation[ParLoop].CrossFade("ParasaurolohusRun");
					ParasaurolohusFast[ParLoop]=true;
					    
					ParasaurolohusSlow[ParLoop]=false;
					
					
					ParasaurolohusRun[ParLoop]=true;
					ParasaurolohusWalk[ParLoop]=false;
					ParasaurolohusIdle[ParLoop]=false;
					
					ParasaurolohusSpeed[ParLoop]=ParasaurolohusRunSpeed;
					
					ParasaurolohusAniState[ParLoop].speed=ParasaurolohusSpeed[ParLoop];
					ParasaurolohusFrameSpeed[ParLoop]=0;
					if(ParasaurolohusDieSound.isPlaying==false)
					ParasaurolohusDieSound.Play();
				}
			}
			
			MPRecieveNo=UnityBuiltins.parseInt(ParasaurolohusDyingText[ParLoop].text);
	
			if(MPRecieveNo>0)
			{
				if(MPRecieveNo==1)
				{
					ParasaurolohusDyingText[ParLoop].text="0";
					ParasaurolohusAnimation[ParLoop].CrossFade("ParasaurolohusDie");
					
					ParasaurolohusDying[ParLoop]=true;
					ParasaurolohusAniState[ParLoop].speed=0;
					
					ParasaurolohusPathAni[ParLoop].enabled=false;
					
					ParasaurolohusPathObj[ParLoop].SetActive(false);
					
					StatsWeightText.text=AnimalParasaurolohusKillWeight;
					CoinsEarned=30;
					MPCoinsUpdate();
					ParasaurolohusColObj[ParLoop].SetActive(false);
					ParasaurolohusDieSound.Play();
				}
				
				if(MPRecieveNo>1)
				{
					ParasaurolohusDyingText[ParLoop].text="0";
					ParasaurolohusHitCount[ParLoop]+=1;
					
					ParasaurolohusDieSound.Play();
					if(ParasaurolohusRun[ParLoop]==false)
					{
								
						ParasaurolohusAnimation[ParLoop].CrossFade("ParasaurolohusRun");
								ParasaurolohusRun[ParLoop]=true;
								ParasaurolohusWalk[ParLoop]=false;
								ParasaurolohusIdle[ParLoop]=false;
					}
				}
			}
			
			
				
			if((ParasaurolohusDead[ParLoop]==false))
			{
				if(ParasaurolohusDying[ParLoop]==true)
				{
					
							if(ParasaurolohusAnimation[ParLoop].isPlaying==false)
							{
							ParasaurolohusDead[ParLoop]=true;
							ParasaurolohusDying[ParLoop]=false;
							ParasaurolohusShadowObj[ParLoop].SetActive(false);
							ParasaurolohusRenderer[ParLoop].material=FadeParasaurolohusMaterial[ParLoop];	
							ParasaurolohusFadeDead[ParLoop]=1;
							
							if(MPIdidKill==false)
			 					return;
							EndBulletCam();
							
							
							StatsAnimalNameText.text=AnimalNameParasaurolohus;
							StatsSetUp();
							
							var statsColor = StatsParasaurolohusMaterial.color;
							statsColor.a = 0;
							StatsParasaurolohusMaterial.color = statsColor;
							
							StatsParasaurolohusOb.active=true;
							StatsParasaurolohusBodyOb.active=true;
							}
				
				
				}
			}
			
			if((ParasaurolohusDead[ParLoop]==true)&&(ParasaurolohusObj[ParLoop].active==true))
			{
				
					if(StatsParasaurolohusOb.active==false)
					{
					
					if(ParasaurolohusFadeDead[ParLoop]>0)
					ParasaurolohusFadeDead[ParLoop]-=0.01f;
						
						
						
					var fadeColor = FadeParasaurolohusMaterial[ParLoop].color;
					fadeColor.a = ParasaurolohusFadeDead[ParLoop];
					FadeParasaurolohusMaterial[ParLoop].color = fadeColor;
					
					}
					
					
				
			}
			
					
			MPRecieveNo=(int)UnityBuiltins.parseFloat(ParasaurolohusPathTimeText[ParLoop].text);
	
				if(MPRecieveNo>0)
				{ParasaurolohusPathTimeText[ParLoop].text="0";
					ParasaurolohusRndActivateText[ParLoop].text="0";
					
					ParasaurolohusPathTimeText[ParLoop].text="0";
					
					ParasaurolohusNearJeepText[ParLoop].text="0";
					ParasaurolohusJunctionText[ParLoop].text="0";
					ParasaurolohusRndStateText[ParLoop].text="0";
					ParasaurolohusIdleText[ParLoop].text="0";
					ParasaurolohusWalkText[ParLoop].text="0";
					ParasaurolohusRunText[ParLoop].text="0";
					
					ParasaurolohusDyingText[ParLoop].text="0";
					
						ParasaurolohusAniState[ParLoop]=ParasaurolohusPathAni[ParLoop]["Path"];
					
					ParasaurolohusHitCount[ParLoop]=0;
					ParasaurolohusJunction[ParLoop]=false;
					ParasaurolohusJunTime[ParLoop]=0;
					ParasaurolohusJuNewTime[ParLoop]=0;
					ParasaurolohusPathTime[ParLoop]=0;
					ParasaurolohusFast[ParLoop]=false;
					ParasaurolohusSlow[ParLoop]=false;
					ParasaurolohusDecideTime[ParLoop]=0;
					ParasaurolohusChased[ParLoop]=false;
					ParasaurolohusWalk[ParLoop]=false;
					ParasaurolohusRun[ParLoop]=false;
					ParasaurolohusIdle[ParLoop]=false;
					ParasaurolohusDying[ParLoop]=false;
					ParasaurolohusFadeDead[ParLoop]=1;
					ParasaurolohusRenderer[ParLoop].material=ParasaurolohusMaterial;
					
					ParasaurolohusFrameSpeed[ParLoop]=1;
						
							 
						ParasaurolohusAnimation[ParLoop]["ParasaurolohusRun"].speed=ParasaurolohusFrameSpeed[ParLoop];
						
						
						ParasaurolohusObj[ParLoop].active=true;
						ParasaurolohusBodyObj[ParLoop].active=true;
					ParasaurolohusColObj[ParLoop].SetActive(true);
						ParasaurolohusPathObj[ParLoop].active=true;
						
							if(LowGradeGame==false)	
						ParasaurolohusShadowObj[ParLoop].SetActive(true);
					
						ParasaurolohusPathAni[ParLoop].enabled=true;
					ParasaurolohusDead[ParLoop]=false;
						
						ParasaurolohusPathTime[ParLoop]=MPRecieveNo;
						ParasaurolohusSpeed[ParLoop]=ParasaurolohusWalkSpeed;
						
						ParasaurolohusAniState[ParLoop].time=ParasaurolohusPathTime[ParLoop];
						ParasaurolohusAniState[ParLoop].speed=ParasaurolohusSpeed[ParLoop];
						ParasaurolohusAnimation[ParLoop].Play("ParasaurolohusWalk");
						ParasaurolohusWalk[ParLoop]=true;
					}
		}
		
		} 
	
		//--Multiplayer---------------
		//Recieve Update shoting xAngle
		if(MPFrameDelay>=10)
		{
			MPFrameDelay=0;
		 MPShooterNewXAngle=UnityBuiltins.parseFloat(ShooterXAngleText.text);
			MPShooterNewYAngle=UnityBuiltins.parseFloat(ShooterYAngleText.text);
				
				//-----------Multiplayer Lerp shooting Angle----------------
				MPxVel=0;
				MPyVel=0;
				
				if(MPTypePassenger==true)
				currRotation = MPRightmanBodyTransform.eulerAngles;
				else
				currRotation = MPLeftmanBodyTransform.eulerAngles;
				
			
				MPShooterOldXAngle=currRotation.y;
				MPShooterOldYAngle=currRotation.x;
				MPXLerp=							
			
				Mathf.SmoothDampAngle( MPShooterOldXAngle, MPShooterNewXAngle, ref MPxVel, 0.3f);
				MPShooterOldXAngle=MPXLerp;
				
				
				MPYLerp=Mathf.SmoothDampAngle( MPShooterOldYAngle, MPShooterNewYAngle, ref MPyVel, 0.3f);
				MPShooterOldYAngle=MPYLerp;
				
                    		rotQuat= Quaternion.Euler(MPShooterOldYAngle,MPShooterOldXAngle , 0);
				
				if(MPTypePassenger==true)
				MPRightmanBodyTransform.rotation=rotQuat;
				else
				MPLeftmanBodyTransform.rotation=rotQuat;
				
		}
		else
		{
			MPXLerp=							
			
				Mathf.SmoothDampAngle( MPShooterOldXAngle, MPShooterNewXAngle, ref MPxVel, 0.3f);
				MPShooterOldXAngle=MPXLerp;
				
				MPYLerp=Mathf.SmoothDampAngle( MPShooterOldYAngle, MPShooterNewYAngle, ref MPyVel, 0.3f);
				MPShooterOldYAngle=MPYLerp;
				
                    		rotQuat= Quaternion.Euler(MPShooterOldYAngle,MPShooterOldXAngle , 0);
				
				if(MPTypePassenger==true)
				MPRightmanBodyTransform.rotation=rotQuat;
				else
				MPLeftmanBodyTransform.rotation=rotQuat;
		}
		
		MPRecieveNo=UnityBuiltins.parseInt(BreakGlassText.text);
	
		if(MPRecieveNo>0)
		{
			BreakGlassText.text="0";
			for(this.iLoop=1;this.iLoop<33;this.iLoop++)
			JeepGlassPaneObj[this.iLoop].active=true;
		
		
			JeepGlassObj.active=true;
			var glassColor = JeepGlassMaterial.color;
			glassColor.a = 0;
			JeepGlassMaterial.color = glassColor;
			
			GlassSmashSound.pitch=1;
			GlassSmashSound.Play();
			
			JeepGlassBreaking=true;
		}
		
		MPRecieveNo=UnityBuiltins.parseInt(ShootDriverText.text);
	
		if(MPRecieveNo>0)
		{
			ShootDriverText.text="0";
							
									BloodAlpha=0;
									var bloodColor = BloodSplashImage.color;
									bloodColor.a = 0;
									BloodSplashImage.color = bloodColor;
									
									BloodSplash=true;
									var bloodInset = BloodSplashImage.pixelInset;
									bloodInset.x = 240;
									bloodInset.y = 160;
									bloodInset.width = 64;
									bloodInset.height = 64;
									BloodSplashImage.pixelInset = bloodInset;
							
									BloodWait=0;
							
									
									DriverDieSound.Play();
							
										
									EndBulletCam();
									
			
		}
		
		
		MPRecieveNo=UnityBuiltins.parseInt(ArrowsText.text);
	
		if(MPRecieveNo>0)
		{
			ArrowsText.text="0";
			ArrowsTurnOff();
			
				//left
				if(MPRecieveNo==1)
				{
					for(this.iLoop=1;this.iLoop<9;this.iLoop++)
					{
						if(JeepPathStage[this.iLoop]==true)
						{
						JeepCrossRoadsLeft[this.iLoop]=true;
						JeepPathStage[this.iLoop]=false;
						}
						
					}
				}
			
			if(MPRecieveNo==2)
				{
					for(this.iLoop=1;this.iLoop<9;this.iLoop++)
					{
						if(JeepPathStage[this.iLoop]==true)
						{
						JeepCrossRoadsRight[this.iLoop]=true;
						JeepPathStage[this.iLoop]=false;
						}
						
					}
				}
			
		}
	
	}

}
