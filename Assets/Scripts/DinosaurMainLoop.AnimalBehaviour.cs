using UnityEngine;

public partial class DinosaurMainLoop : MonoBehaviour
{
    private static readonly float[] ParasaurolohusJunctionEntry = { 39, 47, 57, 67, 89, 97, 105, 137, 143, 150, 187, 231, 252, 265, 273, 293, 297, 319, 333, 350, 355, 363, 368, 375, 399, 537, 491, 575, 519, 601, 453, 629, 456, 657 };
    private static readonly int[] ParasaurolohusJunctionTimes = { 42, 50, 60, 70, 92, 100, 108, 140, 146, 153, 190, 234, 255, 268, 276, 296, 300, 322, 336, 353, 358, 366, 369, 378, 402, 540, 494, 578, 522, 604, 456, 632, 458, 660 };
    private static readonly int[] ParasaurolohusBranchFrom = { 42, 50, 60, 70, 92, 100, 108, 146, 153, 268, 296, 336, 300, 353, 494, 522, 456, 458 };
    private static readonly float[] ParasaurolohusBranchTo = { 380, 338, 360, 325, 256, 142, 192.6f, 236, 204, 278, 370, 1, 42, 368, 542, 580, 606, 634 };
    private static readonly int[] ParasaurolohusFixedFrom = { 140, 190, 234, 255, 276, 322, 358, 366, 369, 378, 402, 540, 578, 604, 632, 660 };
    private static readonly float[] ParasaurolohusFixedTo = { 0, 80, 311, 80, 311, 44, 286, 278.05f, 56, 114, 302, 404, 520, 454, 482, 518 };

    public virtual void AnimalBehaviourUpdate()
    {
        if (MultiplayerGame && MPTypePassenger) return;

        RaycastHit hit;

        for (int loopIndex = 0; loopIndex < 2; loopIndex++)
        {
            if (!PterdactylDead[loopIndex] && !PterdactylDying[loopIndex] && PterdactylFadeDead[loopIndex] >= 1)
            {
                if (PterdactylFlap[loopIndex] || PterdactylGlide[loopIndex] || PterdactylSwoop[loopIndex] || PterdactylAttack[loopIndex])
                {
                    Pterdactyl[loopIndex].position += Pterdactyl[loopIndex].TransformDirection(Vector3.forward * PterdactylSpeed[loopIndex]);

                    if (Pterdactyl[loopIndex].position.z < -80 || Pterdactyl[loopIndex].position.z > 60 ||
                        Pterdactyl[loopIndex].position.x < -200 || Pterdactyl[loopIndex].position.x > 50)
                    {
                        Vector3 rotation = Pterdactyl[loopIndex].eulerAngles;
                        rotation.y += 0.5f;
                        Pterdactyl[loopIndex].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);
                    }

                    rndNo = Random.Range(0, 500);

                    if (rndNo == 75 && !PterdactylSwoop[loopIndex])
                    {
                        if (PterdactylFlap[loopIndex])
                        {
                            if (MultiplayerGame)
                            {
                                MessageContent = "PterdactylFlap" + loopIndex;
                                GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, "1", true);
                            }

                            PterdactylAnimation[loopIndex].CrossFade("PteradactylGlide");
                            PterdactylSpeed[loopIndex] = PterdactylGlideSpeed;
                            PterdactylFlap[loopIndex] = false;
                            PterdactylGlide[loopIndex] = true;
                        }
                        else
                        {
                            if (MultiplayerGame)
                            {
                                MessageContent = "PterdactylGlide" + loopIndex;
                                GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, "1", true);
                            }

                            PterdactylAnimation[loopIndex].CrossFade("PteradactylFlap");
                            PterdactylSpeed[loopIndex] = PterdactylFlySpeed;
                            PterdactylFlap[loopIndex] = true;
                            PterdactylGlide[loopIndex] = false;
                        }
                    }

                    if (Vector3.Distance(Pterdactyl[loopIndex].position, CameraTransform.position) < 30 &&
                        !PterdactylSwoop[loopIndex] && !PterdactylAttack[loopIndex] && !BloodSlash)
                    {
                        PterdactylAnimation[loopIndex].CrossFade("PteradactylFlap");
                        PterdactylSwoop[loopIndex] = true;
                        PterdactylSpeed[loopIndex] = PterdactylSwoopSpeed;
                        PterdactylFlap[loopIndex] = false;
                        PterdactylFaceJeep[loopIndex].position = PterdactylLookAt[loopIndex].position;
                        PterdactylScreamSound.Play();
                    }
                }

                if (PterdactylSwoop[loopIndex])
                {
                    if (Vector3.Distance(Pterdactyl[loopIndex].position, CameraTransform.position) < 2 && !BloodSlash && !PterdactylAttack[loopIndex])
                    {
                        PterdactylAttack[loopIndex] = true;
                        PterdactylAnimation[loopIndex].CrossFade("PteradactylAttack");
                        PterdactylScreamSound.Play();
                        PterdactylSpeed[loopIndex] = Random.Range(0.03f, 0.07f);
                    }

                    if (PterdactylAttack[loopIndex])
                    {
                        rndNo = Random.Range(0, 125);
                        if (rndNo == 75) PterdactylSpeed[loopIndex] = Random.Range(0.038f, 0.1f);

                        rndNo = Random.Range(0, 600);
                        if (rndNo == 75 && !PterdactylScreamSound.isPlaying)
                            PterdactylScreamSound.Play();

                        if (Vector3.Distance(Pterdactyl[loopIndex].position, CameraTransform.position) < 0.25f && !BloodSlash)
                        {
                            PterdactylSpeed[loopIndex] = 0;
                            BloodAlpha = 0;
                            Color transparent = BloodSlashImage.color;
                            transparent.a = 0;
                            BloodSlashImage.color = transparent;
                            BloodSlash = true;
                            BloodSlashImage.pixelInset = new Rect((float)240, (float)160, (float)64, (float)64);
                            BloodWait = 0;
                            DriverDieSound.Play();
                            EndBulletCam();
                        }
                    }
                    else
                    {
                        Vector3 position = Pterdactyl[loopIndex].position;
                        position.y -= 0.01f;
                        Pterdactyl[loopIndex].position = position;
                    }

                    PterdactylFaceJeep[loopIndex].position = Vector3.Lerp(PterdactylFaceJeep[loopIndex].position, CameraTransform.position, 0.025f);
                    Pterdactyl[loopIndex].LookAt(PterdactylFaceJeep[loopIndex]);
                    Vector3 faceRotation = Pterdactyl[loopIndex].eulerAngles;
                    Pterdactyl[loopIndex].rotation = Quaternion.Euler(faceRotation.x, faceRotation.y, 0);
                }

                if (Physics.Raycast(Pterdactyl[loopIndex].position, -Vector3.up, out hit, 0.71f, DinosaurLayerMask))
                {
                    distanceToGround = hit.distance - 0.7f;
                    Pterdactyl[loopIndex].Translate(-Vector3.up * distanceToGround, Space.World);
                }
            }

            MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(PterdactylDyingText[loopIndex].text);
            if (MPRecieveNo == 1)
            {
                PterdactylDyingText[loopIndex].text = "0";
                StatsWeightText.text = AnimalPterdactylKillWeight;
                CoinsEarned = 80;
                PterdactylAnimation[loopIndex].CrossFade("PteradactylDie");
                PterdactylDying[loopIndex] = true;
                PterdactylColObj[loopIndex].active = false;
                PterdactylScreamSound.Play();
            }

            if (!PterdactylDead[loopIndex] && PterdactylDying[loopIndex])
            {
                Vector3 position = Pterdactyl[loopIndex].position;
                position.y -= 0.008f;
                Pterdactyl[loopIndex].position = position;

                if (!PterdactylAnimation[loopIndex].isPlaying)
                {
                    PterdactylDead[loopIndex] = true;
                    PterdactylDying[loopIndex] = false;
                    PterdactylShadowObj[loopIndex].active = false;
                    PterdactylRenderer[loopIndex].material = FadePterdactylMaterial[loopIndex];
                    PterdactylFadeDead[loopIndex] = 1;

                    Color fade = FadePterdactylMaterial[loopIndex].color;
                    fade.a = PterdactylFadeDead[loopIndex];
                    FadePterdactylMaterial[loopIndex].color = fade;

                    if (!MPIdidKill)
                        return;

                    EndBulletCam();
                    StatsAnimalNameText.text = AnimalNamePterdactyl;
                    StatsSetUp();

                    Color statsPterdactylMaterialColor = StatsPterdactylMaterial.color;
                    statsPterdactylMaterialColor.a = 0;
                    StatsPterdactylMaterial.color = statsPterdactylMaterialColor;

                    StatsPterdactylAnimation["PteradactylFlap"].time = 0.2f;
                    StatsPterdactylOb.active = true;
                    StatsPterdactylBodyOb.active = true;
                }
            }

            if (PterdactylDead[loopIndex] && PterdactylRenderer[loopIndex].enabled && !StatsPterdactylOb.active)
            {
                if (PterdactylFadeDead[loopIndex] > 0)
                    PterdactylFadeDead[loopIndex] -= 0.01f;

                Color fade = FadePterdactylMaterial[loopIndex].color;
                fade.a = PterdactylFadeDead[loopIndex];
                FadePterdactylMaterial[loopIndex].color = fade;

                if (FadePterdactylMaterial[loopIndex].color.a <= 0)
                {
                    PterdactylHitCount[loopIndex] = 0;
                    PterdactylFlap[loopIndex] = false;
                    PterdactylGlide[loopIndex] = false;
                    PterdactylAttack[loopIndex] = false;
                    PterdactylSwoop[loopIndex] = false;
                    PterdactylFlyLeft[loopIndex] = false;
                    PterdactylFlyRight[loopIndex] = false;
                    PterdactylTurnAm[loopIndex] = 0;
                    PterdactylFlUp[loopIndex] = false;
                    PterdactylFlyDown[loopIndex] = false;
                    PterdactylHeightAm[loopIndex] = 0;
                    PterdactylDying[loopIndex] = false;
                    PterdactylDead[loopIndex] = false;
                    PterdactylColObj[loopIndex].active = true;
                    PterdactylRenderer[loopIndex].enabled = true;
                    PterdactylShadowObj[loopIndex].active = true;
                    PterdactylSpeed[loopIndex] = PterdactylFlySpeed;
                    PterdactylAnimation[loopIndex].Play("PteradactylFlap");
                    PterdactylFlap[loopIndex] = true;

                    if (InSuvannah)
                        rndNo = Random.Range(16, 27);
                    else
                        rndNo = Random.Range(0, 16);

                    Pterdactyl[loopIndex].position = SpawnTransform[(int)rndNo].position;
                    while (Vector3.Distance(Pterdactyl[loopIndex].position, CameraTransform.position) < 50)
                    {
                        if (InSuvannah)
                            rndNo = Random.Range(16, 27);
                        else
                            rndNo = Random.Range(0, 16);
                        Pterdactyl[loopIndex].position = SpawnTransform[(int)rndNo].position;
                    }

                    if (MultiplayerGame)
                    {
                        MessageContent = "PterdactylSpawnNo" + loopIndex;
                        GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, rndNo.ToString(), true);
                    }

                    Pterdactyl[loopIndex].position = SpawnTransform[(int)rndNo].position;
                    Vector3 position = Pterdactyl[loopIndex].position;
                    position.y = 14;
                    Pterdactyl[loopIndex].position = position;

                    Vector3 rotation = Pterdactyl[loopIndex].eulerAngles;
                    rotation.y += Random.Range(0f, 360f);

                    if (MultiplayerGame)
                    {
                        MessageContent = "PterdactylRotation" + loopIndex;
                        GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, rotation.y.ToString(), true);
                    }

                    Pterdactyl[loopIndex].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);
                }
            }

            if (!PterdactylDead[loopIndex] && !PterdactylDying[loopIndex] && PterdactylFadeDead[loopIndex] < 1)
            {
                Pterdactyl[loopIndex].position += Pterdactyl[loopIndex].TransformDirection(Vector3.forward * PterdactylSpeed[loopIndex]);

                if (PterdactylFadeDead[loopIndex] < 1)
                    PterdactylFadeDead[loopIndex] += 0.05f;

                Color fade = FadePterdactylMaterial[loopIndex].color;
                fade.a = PterdactylFadeDead[loopIndex];
                FadePterdactylMaterial[loopIndex].color = fade;

                if (FadePterdactylMaterial[loopIndex].color.a >= 1)
                    PterdactylRenderer[loopIndex].material = PterdactylMaterial;
            }
        }

        for (int loopIndex = 0; loopIndex < 2; loopIndex++)
        {
            if (!TriceratopsDead[loopIndex] && !TriceratopsDying[loopIndex] && TriceratopsFadeDead[loopIndex] >= 1)
            {
                if (TriceratopsWalk[loopIndex] || TriceratopsRun[loopIndex])
                {
                    Triceratops[loopIndex].position += Triceratops[loopIndex].TransformDirection(Vector3.forward * TriceratopsSpeed[loopIndex]);

                    if (Physics.Raycast(Triceratops[loopIndex].position, -Vector3.up, out hit, 20, DinosaurLayerMask))
                    {
                        distanceToGround = hit.distance - 0.7f;
                        Triceratops[loopIndex].Translate(-Vector3.up * distanceToGround, Space.World);
                    }

                    DinosaurFaceJeep = true;

                    // Check for collisions and adjust rotation based on forward, left, and right rays
                    if (Physics.Raycast(TriceratopsDirTrans[loopIndex].position, TriceratopsDirTrans[loopIndex].forward, out hit, 5, DinosaurLayerMask))
                    {
                        Vector3 rotation = Triceratops[loopIndex].eulerAngles;
                        rotation.y += 0.5f;
                        Triceratops[loopIndex].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);

                        if (TriceratopsWalk[loopIndex])
                            TriceratopsSpeed[loopIndex] = TriceratopsWalkSpeed / 2;
                    }
                    else if (TriceratopsWalk[loopIndex])
                    {
                        TriceratopsSpeed[loopIndex] = TriceratopsWalkSpeed;
                    }

                    // Similar collision handling for left and right directions
                    if (Physics.Raycast(TriceratopsDirLftTrans[loopIndex].position, TriceratopsDirLftTrans[loopIndex].forward, out hit, 2, DinosaurLayerMask))
                    {
                        Vector3 rotation = Triceratops[loopIndex].eulerAngles;
                        rotation.y += 0.5f;
                        Triceratops[loopIndex].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);

                        if (TriceratopsWalk[loopIndex])
                            TriceratopsSpeed[loopIndex] = TriceratopsWalkSpeed / 2;
                    }
                    else if (TriceratopsWalk[loopIndex])
                    {
                        TriceratopsSpeed[loopIndex] = TriceratopsWalkSpeed;
                    }

                    if (Physics.Raycast(TriceratopsDirRhtTrans[loopIndex].position, TriceratopsDirRhtTrans[loopIndex].forward, out hit, 2, DinosaurLayerMask))
                    {
                        Vector3 rotation = Triceratops[loopIndex].eulerAngles;
                        rotation.y += 0.5f;
                        Triceratops[loopIndex].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);

                        if (TriceratopsWalk[loopIndex])
                            TriceratopsSpeed[loopIndex] = TriceratopsWalkSpeed / 2;
                    }
                    else if (TriceratopsWalk[loopIndex])
                    {
                        TriceratopsSpeed[loopIndex] = TriceratopsWalkSpeed;
                    }

                    if (Vector3.Distance(Triceratops[loopIndex].position, CameraTransform.position) < 25 &&
                        !TriceratopsRun[loopIndex] && !BloodSlash)
                    {
                        TriceratopsAnimation[loopIndex].CrossFade("TriceratopsRun");
                        TriceratopsRun[loopIndex] = true;
                        TriceratopsAnimation[loopIndex]["TriceratopsRun"].speed = 0.25f;
                        TriceratopsIdle[loopIndex] = false;
                        TriceratopsWalkLook[loopIndex] = false;
                        TriceratopsWalk[loopIndex] = false;
                        TriceratopsFaceJeep[loopIndex].position = TriceratopsLookAt[loopIndex].position;
                        TriceratopsDieSound.Play();
                    }
                }

                if (TriceratopsRun[loopIndex])
                {
                    if (TriceratopsSpeed[loopIndex] < 0.08f && !TriceratopsHurt[loopIndex])
                        TriceratopsSpeed[loopIndex] += 0.0025f;

                    if (TriceratopsAttack[loopIndex])
                    {
                        if (Vector3.Distance(Triceratops[loopIndex].position, CameraTransform.position) < 1.75f && !BloodSlash)
                        {
                            TriceratopsAnimation[loopIndex].CrossFade("TriceratopsIdle");
                            TriceratopsWalk[loopIndex] = false;
                            TriceratopsRun[loopIndex] = false;
                            TriceratopsIdle[loopIndex] = true;
                            TriceratopsWalkLook[loopIndex] = false;
                            TriceratopsRunRoar[loopIndex] = false;
                            TriceratopsRoar[loopIndex] = false;
                            TriceratopsAttack[loopIndex] = false;
                            TriceratopsHurt[loopIndex] = false;
                            TriceratopsSpeed[loopIndex] = 0;
                            BloodAlpha = 0;

                            Color transparent = BloodSlashImage.color;
                            transparent.a = 0;
                            BloodSlashImage.color = transparent;
                            BloodSlash = true;
                            BloodSlashImage.pixelInset = new Rect((float)240, (float)160, (float)64, (float)64);
                            BloodWait = 0;
                            DriverDieSound.Play();
                            EndBulletCam();
                        }

                        if (!TriceratopsAnimation[loopIndex].isPlaying)
                        {
                            TriceratopsAnimation[loopIndex].CrossFade("TriceratopsWalk");
                            TriceratopsWalk[loopIndex] = true;
                            TriceratopsRun[loopIndex] = false;
                            TriceratopsIdle[loopIndex] = true;
                            TriceratopsWalkLook[loopIndex] = false;
                            TriceratopsRunRoar[loopIndex] = false;
                            TriceratopsRoar[loopIndex] = false;
                            TriceratopsAttack[loopIndex] = false;
                            TriceratopsHurt[loopIndex] = false;
                            TriceratopsSpeed[loopIndex] = TriceratopsWalkSpeed;
                        }
                    }
                    else
                    {
                        if (TriceratopsAnimation[loopIndex]["TriceratopsRun"].speed < 1)
                            TriceratopsAnimation[loopIndex]["TriceratopsRun"].speed += 0.01f;

                        if (Vector3.Distance(Triceratops[loopIndex].position, CameraTransform.position) < 1 && !BloodSlash)
                        {
                            TriceratopsAnimation[loopIndex].CrossFade("TriceratopsStomp");
                            Triceratops[loopIndex].LookAt(CameraTransform);
                            TriceratopsSpeed[loopIndex] = 0.03f;
                            TriceratopsAttack[loopIndex] = true;
                            TriceratopsDieSound.Play();
                        }
                        else
                        {
                            if (TriceratopsHurt[loopIndex])
                            {
                                if (TriceratopsSpeed[loopIndex] > 0)
                                    TriceratopsSpeed[loopIndex] -= 0.0025f;
                                else
                                    TriceratopsSpeed[loopIndex] = 0;

                                if (TriceratopsAnimation[loopIndex]["TriceratopsIdle"].time > 14.2f)
                                {
                                    TriceratopsAnimation[loopIndex]["TriceratopsRun"].speed = 0.25f;
                                    TriceratopsAnimation[loopIndex].CrossFade("TriceratopsRun");
                                    TriceratopsHurt[loopIndex] = false;
                                }
                            }
                            
                            rndNo = Random.Range(0, 500);
                            if (rndNo == 100 && !TriceratopsDieSound.isPlaying)
                                TriceratopsDieSound.Play();
                        }
                    }

                    if (!TriceratopsHurt[loopIndex])
                    {
                        TriceratopsFaceJeep[loopIndex].position = Vector3.Lerp(TriceratopsFaceJeep[loopIndex].position, CameraTransform.position, 0.025f);
                        Triceratops[loopIndex].LookAt(TriceratopsFaceJeep[loopIndex]);
                        Vector3 rotation = Triceratops[loopIndex].eulerAngles;
                        rotation.x = 0;
                        Triceratops[loopIndex].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);
                    }
                }
                
                rndNo = Random.Range(0, 800);
                
                if (rndNo == 75 && !TriceratopsRun[loopIndex])
                {
                    if (TriceratopsIdle[loopIndex])
                    {
                        if (MultiplayerGame)
                        {
                            MessageContent = "TriceratopsWalk" + loopIndex;
                            GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, "1", true);
                        }

                        TriceratopsAnimation[loopIndex].CrossFade("TriceratopsWalk");
                        TriceratopsIdle[loopIndex] = false;
                        TriceratopsRun[loopIndex] = false;
                        TriceratopsWalk[loopIndex] = true;
                        TriceratopsSpeed[loopIndex] = TriceratopsWalkSpeed;
                        RayLengthTimes = 1;
                    }
                    else if (TriceratopsWalk[loopIndex])
                    {
                        if (MultiplayerGame)
                        {
                            MessageContent = "TriceratopsIdle" + loopIndex;
                            GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, "1", true);
                        }

                        TriceratopsAnimation[loopIndex].CrossFade("TriceratopsIdle");
                        TriceratopsWalk[loopIndex] = false;
                        TriceratopsWalkLook[loopIndex] = false;
                        TriceratopsIdle[loopIndex] = true;
                        TriceratopsSpeed[loopIndex] = 0;
                        TriceratopsChooseLeft[loopIndex] = Random.Range(0, 3);

                        if (MultiplayerGame)
                        {
                            MessageContent = "TriceratopsLeft" + loopIndex;
                            GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, TriceratopsChooseLeft[loopIndex].ToString(), true);
                        }
                    }
                }

                if (TriceratopsIdle[loopIndex])
                {
                    if (TriceratopsChooseLeft[loopIndex] == 1)
                    {
                        Vector3 rotation = Triceratops[loopIndex].eulerAngles;
                        rotation.y -= 0.05f;
                        Triceratops[loopIndex].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);
                    }
                    else if (TriceratopsChooseLeft[loopIndex] == 2)
                    {
                        Vector3 rotation = Triceratops[loopIndex].eulerAngles;
                        rotation.y += 0.05f;
                        Triceratops[loopIndex].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);
                    }
                }
            }

            MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(TriceratopsDyingText[loopIndex].text);
            if (MPRecieveNo > 0)
            {
                if (MPRecieveNo == 1)
                {
                    TriceratopsDyingText[loopIndex].text = "0";

                    if (TriceratopsHitCount[loopIndex] >= 2)
                    {
                        StatsWeightText.text = AnimalTriceratopsKillWeight;
                        CoinsEarned = 100;
                        TriceratopsAnimation[loopIndex].CrossFade("TriceratopsDie");
                        TriceratopsDying[loopIndex] = true;
                        TriceratopsDieSound.Play();
                        TriceratopsColObj[loopIndex].active = false;

                        Vector3 position = Triceratops[loopIndex].position;
                        position.y += 0.1f;
                        Triceratops[loopIndex].position = position;
                    }
                }

                if (MPRecieveNo > 1)
                {
                    TriceratopsDyingText[loopIndex].text = "0";

                    if (MPRecieveNo == 2)
                        TriceratopsHitCount[loopIndex] += 3;
                    else
                        TriceratopsHitCount[loopIndex] += 1;

                    TriceratopsDieSound.Play();
                    
                    if (!TriceratopsRun[loopIndex])
                    {
                        TriceratopsAnimation[loopIndex]["TriceratopsRun"].speed = 0.25f;
                        TriceratopsAnimation[loopIndex].CrossFade("TriceratopsRun");
                        TriceratopsRun[loopIndex] = true;
                        TriceratopsWalk[loopIndex] = false;
                        TriceratopsIdle[loopIndex] = false;
                    }
                    else
                    {
                        TriceratopsAnimation[loopIndex]["TriceratopsIdle"].time = 11.1f;
                        TriceratopsAnimation[loopIndex].CrossFade("TriceratopsIdle");
                        TriceratopsHurt[loopIndex] = true;
                    }
                }
            }

            if (!TriceratopsDead[loopIndex] && TriceratopsDying[loopIndex])
            {
                if (Physics.Raycast(Triceratops[loopIndex].position, -Vector3.up, out hit, 20, DinosaurLayerMask))
                {
                    distanceToGround = hit.distance - 0.7f;
                    Triceratops[loopIndex].Translate(-Vector3.up * distanceToGround, Space.World);
                }
                
                if (!TriceratopsAnimation[loopIndex].isPlaying)
                {
                    TriceratopsDead[loopIndex] = true;
                    TriceratopsDying[loopIndex] = false;
                    TriceratopsShadowObj[loopIndex].active = false;
                    TriceratopsRenderer[loopIndex].material = FadeTriceratopsMaterial[loopIndex];
                    TriceratopsFadeDead[loopIndex] = 1;

                    Color fade = FadeTriceratopsMaterial[loopIndex].color;
                    fade.a = 1;
                    FadeTriceratopsMaterial[loopIndex].color = fade;

                    if (!MPIdidKill)
                        return;

                    EndBulletCam();
                    StatsAnimalNameText.text = AnimalNameTriceratops;
                    StatsSetUp();

                    Color statsTriceratopsMaterialColor = StatsTriceratopsMaterial.color;
                    statsTriceratopsMaterialColor.a = 0;
                    StatsTriceratopsMaterial.color = statsTriceratopsMaterialColor;

                    StatsTriceratopsAnimation["TriceratopsIdle"].time = 0.2f;
                    StatsTriceratopsOb.active = true;
                    StatsTriceratopsBodyOb.active = true;
                }
            }
            
            if (TriceratopsDead[loopIndex] && TriceratopsRenderer[loopIndex].enabled && !StatsTriceratopsOb.active)
            {
                if (TriceratopsFadeDead[loopIndex] > 0)
                    TriceratopsFadeDead[loopIndex] -= 0.01f;

                Color fade = FadeTriceratopsMaterial[loopIndex].color;
                fade.a = TriceratopsFadeDead[loopIndex];
                FadeTriceratopsMaterial[loopIndex].color = fade;

                if (FadeTriceratopsMaterial[loopIndex].color.a <= 0)
                {
                    TriceratopsHitCount[loopIndex] = 0;
                    TriceratopsWalk[loopIndex] = false;
                    TriceratopsRun[loopIndex] = false;
                    TriceratopsIdle[loopIndex] = false;
                    TriceratopsWalkLook[loopIndex] = false;
                    TriceratopsRunRoar[loopIndex] = false;
                    TriceratopsRoar[loopIndex] = false;
                    TriceratopsAttack[loopIndex] = false;
                    TriceratopsHurt[loopIndex] = false;
                    TriceratopsDying[loopIndex] = false;
                    TriceratopsDead[loopIndex] = false;
                    TriceratopsColObj[loopIndex].active = true;
                    TriceratopsFrameSpeed[loopIndex] = 1;
                    TriceratopsSpeed[loopIndex] = TriceratopsWalkSpeed;
                    TriceratopsChooseLeft[loopIndex] = 0;
                    TriceratopsAnimation[loopIndex].Play("TriceratopsWalk");
                    TriceratopsWalk[loopIndex] = true;
                    RayLengthTimes = 1;

                    if (InSuvannah)
                        rndNo = Random.Range(16, 27);
                    else
                        rndNo = Random.Range(0, 16);

                    Triceratops[loopIndex].position = SpawnTransform[(int)rndNo].position;
                    while (Vector3.Distance(Triceratops[loopIndex].position, CameraTransform.position) < 50)
                    {
                        if (InSuvannah)
                            rndNo = Random.Range(16, 27);
                        else
                            rndNo = Random.Range(0, 16);
                        Triceratops[loopIndex].position = SpawnTransform[(int)rndNo].position;
                    }
                    Triceratops[loopIndex].position = SpawnTransform[(int)rndNo].position;
                    if (MultiplayerGame)
                    {
                        MessageContent = $"TriceratopsSpawnNo{loopIndex}";
                        GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, rndNo.ToString(), true);
                    }
                    Vector3 rotation = Triceratops[loopIndex].eulerAngles;
                    rotation.y += Random.Range(0f, 360f);

                    if (MultiplayerGame)
                    {
                        MessageContent = $"TriceratopsRotation{loopIndex}";
                        GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, rotation.y.ToString(), true);
                    }

                    Triceratops[loopIndex].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);

                }
            }

            if (!TriceratopsDead[loopIndex] && !TriceratopsDying[loopIndex] && TriceratopsFadeDead[loopIndex] < 1)
            {
                Triceratops[loopIndex].position += Triceratops[loopIndex].TransformDirection(Vector3.forward * TriceratopsSpeed[loopIndex]);

                if (Physics.Raycast(Triceratops[loopIndex].position, -Vector3.up, out hit, 20, DinosaurLayerMask))
                {
                    distanceToGround = hit.distance - 0.7f;
                    Triceratops[loopIndex].Translate(-Vector3.up * distanceToGround, Space.World);
                }

                if (TriceratopsFadeDead[loopIndex] < 1)
                    TriceratopsFadeDead[loopIndex] += 0.05f;

                Color fade = FadeTriceratopsMaterial[loopIndex].color;
                fade.a = TriceratopsFadeDead[loopIndex];
                FadeTriceratopsMaterial[loopIndex].color = fade;

                if (FadeTriceratopsMaterial[loopIndex].color.a >= 1)
                {
                    TriceratopsRenderer[loopIndex].material = TriceratopsMaterial;
                }
            }
        }
        
        for (int TrxLoop = 0; TrxLoop < 1; TrxLoop++)
        {
            if (!TRexDead[TrxLoop] && !TRexDying[TrxLoop] && TRexFadeDead[TrxLoop] >= 1)
            {
                if (TRexWalk[TrxLoop] || TRexRun[TrxLoop])
                {
                    TRex[TrxLoop].position += TRex[TrxLoop].TransformDirection(Vector3.forward * TRexSpeed[TrxLoop]);

                    if (Physics.Raycast(TRex[TrxLoop].position, -Vector3.up, out hit, 20, DinosaurLayerMask))
                    {
                        distanceToGround = hit.distance - 1.375f;
                        TRex[TrxLoop].Translate(-Vector3.up * distanceToGround, Space.World);
                    }

                    DinosaurFaceJeep = true;

                    // Checking for collisions via Raycasts for movement adjustments
                    if (Physics.Raycast(TRexDirTrans[TrxLoop].position, TRexDirTrans[TrxLoop].forward, out hit, 5, DinosaurLayerMask))
                    {
                        Vector3 rotation = TRex[TrxLoop].eulerAngles;
                        rotation.y += 0.5f;
                        TRex[TrxLoop].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);

                        if (TRexWalk[TrxLoop])
                            TRexSpeed[TrxLoop] = TRexWalkSpeed / 2;
                    }
                    else if (TRexWalk[TrxLoop])
                    {
                        TRexSpeed[TrxLoop] = TRexWalkSpeed;
                    }

                    // Further directional ray checks for collision adjustments
                    if (Physics.Raycast(TRexDirLftTrans[TrxLoop].position, TRexDirLftTrans[TrxLoop].forward, out hit, 2, DinosaurLayerMask))
                    {
                        Vector3 rotation = TRex[TrxLoop].eulerAngles;
                        rotation.y += 0.5f;
                        TRex[TrxLoop].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);

                        if (TRexWalk[TrxLoop])
                            TRexSpeed[TrxLoop] = TRexWalkSpeed / 2;
                    }
                    else if (TRexWalk[TrxLoop])
                    {
                        TRexSpeed[TrxLoop] = TRexWalkSpeed;
                    }

                    if (Physics.Raycast(TRexDirRhtTrans[TrxLoop].position, TRexDirRhtTrans[TrxLoop].forward, out hit, 2, DinosaurLayerMask))
                    {
                        Vector3 rotation = TRex[TrxLoop].eulerAngles;
                        rotation.y += 0.5f;
                        TRex[TrxLoop].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);

                        if (TRexWalk[TrxLoop])
                            TRexSpeed[TrxLoop] = TRexWalkSpeed / 2;
                    }
                    else if (TRexWalk[TrxLoop])
                    {
                        TRexSpeed[TrxLoop] = TRexWalkSpeed;
                    }
                    
                    if (!BloodSlash)
                    {
                        distanceTRex = Vector3.Distance(TRex[TrxLoop].position, CameraTransform.position);

                        if (!TRexWalkSound.isPlaying)
                            TRexWalkSound.Play();
                            
                        if (distanceTRex > 200)
                            distanceTRex = 200;

                        TRexWalkSound.volume = 1 - (distanceTRex * 0.005f);
                        if (TRexWalk[TrxLoop])
                            TRexWalkSound.pitch = 0.5f + (distanceTRex * 0.0025f);
                        else
                            TRexWalkSound.pitch = 1.2f;
                    }
                    
                    if (Vector3.Distance(TRex[TrxLoop].position, CameraTransform.position) < 25 &&
                        !TRexRun[TrxLoop] && !BloodSlash)
                    {
                        if (!TRexWalkSound.isPlaying)
                            TRexWalkSound.Play();
                            
                        TRexAnimation[TrxLoop].CrossFade("TRexRun");
                        TRexRun[TrxLoop] = true;
                        TRexAnimation[TrxLoop]["TRexRun"].speed = 0.25f;
                        TRexSpeed[TrxLoop] = TRexRunSpeed;
                        TRexIdle[TrxLoop] = false;
                        TRexWalkLook[TrxLoop] = false;
                        TRexWalk[TrxLoop] = false;
                        TRexFaceJeep[TrxLoop].position = TRexLookAt[TrxLoop].position;
                        TRexDieSound.Play();
                    }
                }
                    
                if (TRexRun[TrxLoop])
                {
                    if (TRexSpeed[TrxLoop] < 0.1f && !TRexHurt[TrxLoop])
                        TRexSpeed[TrxLoop] += 0.0025f;

                    if (TRexAttack[TrxLoop])
                    {
                        if (Vector3.Distance(TRex[TrxLoop].position, CameraTransform.position) < 2 && !BloodSlash)
                        {
                            TRexWalkSound.Stop();
                            TRexAnimation[TrxLoop].CrossFade("TRexIdle");
                            TRexWalk[TrxLoop] = false;
                            TRexRun[TrxLoop] = false;
                            TRexIdle[TrxLoop] = true;
                            TRexWalkLook[TrxLoop] = false;
                            TRexRunRoar[TrxLoop] = false;
                            TRexRoar[TrxLoop] = false;
                            TRexAttack[TrxLoop] = false;
                            TRexHurt[TrxLoop] = false;
                            TRexSpeed[TrxLoop] = 0;
                            BloodAlpha = 0;

                            Color transparent = BloodSlashImage.color;
                            transparent.a = 0;
                            BloodSlashImage.color = transparent;
                            BloodSlash = true;
                            BloodSlashImage.pixelInset = new Rect((float)240, (float)160, (float)64, (float)64);
                            BloodWait = 0;
                            DriverDieSound.Play();
                            EndBulletCam();
                        }
                    }
                    else
                    {
                        if (TRexAnimation[TrxLoop]["TRexRun"].speed < 1)
                            TRexAnimation[TrxLoop]["TRexRun"].speed += 0.01f;

                        if (Vector3.Distance(TRex[TrxLoop].position, CameraTransform.position) < 2.1f && !BloodSlash)
                        {
                            TRexAnimation[TrxLoop].CrossFade("TRexAttack");
                            TRex[TrxLoop].LookAt(CameraTransform);
                            TRexSpeed[TrxLoop] = 0.03f;
                            TRexAttack[TrxLoop] = true;
                            TRexRunRoarSound.Play();
                        }
                        else
                        {
                            if (TRexHurt[TrxLoop])
                            {
                                if (TRexSpeed[TrxLoop] > 0)
                                    TRexSpeed[TrxLoop] -= 0.0025f;
                                else
                                    TRexSpeed[TrxLoop] = 0;

                                if (TRexAnimation[TrxLoop]["TRexRunHurt"].time > 2.7f)
                                {
                                    TRexAnimation[TrxLoop]["TRexRun"].speed = 0.25f;
                                    TRexAnimation[TrxLoop].CrossFade("TRexRun");
                                    TRexHurt[TrxLoop] = false;
                                }
                            }
                            else if (TRexRunRoar[TrxLoop])
                            {
                                if (!TRexRunRoarSound.isPlaying)
                                {
                                    TRexAnimation[TrxLoop].CrossFade("TRexRun");
                                    TRexRunRoar[TrxLoop] = false;
                                }
                            }
                            else
                            {
                                rndNo = Random.Range(0, 175);
                                if (rndNo == 100 && !TRexRunRoarSound.isPlaying)
                                {
                                    TRexAnimation[TrxLoop].CrossFade("TRexRunRoar");
                                    TRexRunRoar[TrxLoop] = true;
                                    TRexRunRoarSound.Play();
                                }
                            }
                        }
                    }

                    TRexFaceJeep[TrxLoop].position = Vector3.Lerp(TRexFaceJeep[TrxLoop].position, CameraTransform.position, 0.025f);
                    TRex[TrxLoop].LookAt(TRexFaceJeep[TrxLoop]);
                    Vector3 rotation = TRex[TrxLoop].eulerAngles;
                    rotation.x = 0;
                    TRex[TrxLoop].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);
                }
                    
                rndNo = Random.Range(0, 175);
                if (TRexWalk[TrxLoop] && rndNo == 100)
                {
                    if (!TRexWalkLook[TrxLoop])
                    {
                        TRexAnimation[TrxLoop].CrossFade("TRexLookWalk");
                        TRexWalkLook[TrxLoop] = true;
                    }
                    else
                    {
                        TRexAnimation[TrxLoop].CrossFade("TRexWalk");
                        TRexWalkLook[TrxLoop] = false;
                    }
                }

                rndNo = Random.Range(0, 800);
                if (rndNo == 75 && !TRexRun[TrxLoop])
                {
                    if (TRexIdle[TrxLoop])
                    {
                        if (MultiplayerGame)
                        {
                            MessageContent = "TRexWalk" + TrxLoop;
                            GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, "1", true);
                        }

                        TRexAnimation[TrxLoop].CrossFade("TRexWalk");
                        TRexIdle[TrxLoop] = false;
                        TRexRun[TrxLoop] = false;
                        TRexWalk[TrxLoop] = true;
                        TRexSpeed[TrxLoop] = TRexWalkSpeed;
                        RayLengthTimes = 1;
                    }
                    else if (TRexWalk[TrxLoop])
                    {
                        if (MultiplayerGame)
                        {
                            MessageContent = "TRexIdle" + TrxLoop;
                            GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, "1", true);
                        }

                        TRexAnimation[TrxLoop].CrossFade("TRexIdle");
                        TRexWalk[TrxLoop] = false;
                        TRexWalkLook[TrxLoop] = false;
                        TRexIdle[TrxLoop] = true;
                        TRexSpeed[TrxLoop] = 0;
                        TRexChooseLeft[TrxLoop] = Random.Range(0, 3);

                        if (MultiplayerGame)
                        {
                            MessageContent = "TRexLeft" + TrxLoop;
                            GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, TRexChooseLeft[TrxLoop].ToString(), true);
                        }

                        TRexWalkSound.Stop();
                    }
                }

                if (TRexIdle[TrxLoop])
                {
                    if (TRexChooseLeft[TrxLoop] == 1)
                    {
                        Vector3 rotation = TRex[TrxLoop].eulerAngles;
                        rotation.y -= 0.05f;
                        TRex[TrxLoop].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);
                    }
                    else if (TRexChooseLeft[TrxLoop] == 2)
                    {
                        Vector3 rotation = TRex[TrxLoop].eulerAngles;
                        rotation.y += 0.05f;
                        TRex[TrxLoop].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);
                    }
                }
            }

            MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(TRexDyingText[TrxLoop].text);
            if (MPRecieveNo > 0)
            {
                if (MPRecieveNo == 1)
                {
                    TRexDyingText[TrxLoop].text = "0";

                    if (TRexHitCount[TrxLoop] >= 4)
                    {
                        StatsWeightText.text = AnimalTRexKillWeight;
                        CoinsEarned = 150;
                        TRexAnimation[TrxLoop].CrossFade("TRexDie");
                        TRexWalkSound.Stop();
                        TRexDying[TrxLoop] = true;
                        TRexDieSound.Play();
                        TRexColObj[TrxLoop].active = false;

                        Vector3 position = TRex[TrxLoop].position;
                        position.y += 0.1f;
                        TRex[TrxLoop].position = position;
                    }
                }

                if (MPRecieveNo > 1)
                {
                    TRexDyingText[TrxLoop].text = "0";

                    if (MPRecieveNo == 2)
                        TRexHitCount[TrxLoop] += 3;
                    else
                        TRexHitCount[TrxLoop] += 1;

                    TRexRunRoarSound.Play();
                    if (!TRexRun[TrxLoop])
                    {
                        TRexAnimation[TrxLoop]["TRexRun"].speed = 0.25f;
                        TRexAnimation[TrxLoop].CrossFade("TRexRun");
                        TRexRun[TrxLoop] = true;
                        TRexWalk[TrxLoop] = false;
                        TRexIdle[TrxLoop] = false;
                    }
                    else
                    {
                        TRexAnimation[TrxLoop].CrossFade("TRexRunHurt");
                        TRexHurt[TrxLoop] = true;
                    }
                }
            }

            if (!TRexDead[TrxLoop] && TRexDying[TrxLoop])
            {
                if (Physics.Raycast(TRex[TrxLoop].position, -Vector3.up, out hit, 20, DinosaurLayerMask))
                {
                    distanceToGround = hit.distance - 1.375f;
                    TRex[TrxLoop].Translate(-Vector3.up * distanceToGround, Space.World);
                }

                if (!TRexAnimation[TrxLoop].isPlaying)
                {
                    TRexDead[TrxLoop] = true;
                    TRexDying[TrxLoop] = false;
                    TRexShadowObj[TrxLoop].active = false;
                    TRexRenderer[TrxLoop].material = FadeTRexMaterial[TrxLoop];
                    TRexFadeDead[TrxLoop] = 1;

                    Color fade = FadeTRexMaterial[TrxLoop].color;
                    fade.a = TRexFadeDead[TrxLoop];
                    FadeTRexMaterial[TrxLoop].color = fade;

                    if (!MPIdidKill)
                        return;

                    EndBulletCam();
                    StatsAnimalNameText.text = AnimalNameTRex;
                    StatsSetUp();

                    Color statsTRexMaterialColor = StatsTRexMaterial.color;
                    statsTRexMaterialColor.a = 0;
                    StatsTRexMaterial.color = statsTRexMaterialColor;

                    StatsTRexAnimation["TRexIdle"].time = 0.2f;
                    StatsTRexOb.active = true;
                    StatsTRexBodyOb.active = true;
                }
            }

            if (TRexDead[TrxLoop] && TRexRenderer[TrxLoop].enabled && !StatsTRexOb.active)
            {
                if (TRexFadeDead[TrxLoop] > 0)
                    TRexFadeDead[TrxLoop] -= 0.01f;

                Color fade = FadeTRexMaterial[TrxLoop].color;
                fade.a = TRexFadeDead[TrxLoop];
                FadeTRexMaterial[TrxLoop].color = fade;

                if (FadeTRexMaterial[TrxLoop].color.a <= 0)
                {
                    TRexHitCount[TrxLoop] = 0;
                    TRexWalk[TrxLoop] = false;
                    TRexRun[TrxLoop] = false;
                    TRexIdle[TrxLoop] = false;
                    TRexWalkLook[TrxLoop] = false;
                    TRexRunRoar[TrxLoop] = false;
                    TRexRoar[TrxLoop] = false;
                    TRexAttack[TrxLoop] = false;
                    TRexHurt[TrxLoop] = false;
                    TRexDying[TrxLoop] = false;
                    TRexDead[TrxLoop] = false;
                    TRexColObj[TrxLoop].active = true;
                    TRexFrameSpeed[TrxLoop] = 1;
                    TRexSpeed[TrxLoop] = TRexWalkSpeed;
                    TRexChooseLeft[TrxLoop] = 0;
                    TRexAnimation[TrxLoop].Play("TRexWalk");
                    TRexWalk[TrxLoop] = true;
                    RayLengthTimes = 1;

                    if (InSuvannah)
                        rndNo = Random.Range(16, 27);
                    else
                        rndNo = Random.Range(0, 16);

                    TRex[TrxLoop].position = SpawnTransform[(int)rndNo].position;
                    while (Vector3.Distance(TRex[TrxLoop].position, CameraTransform.position) < 50)
                    {
                        if (InSuvannah)
                            rndNo = Random.Range(16, 27);
                        else
                            rndNo = Random.Range(0, 16);
                        TRex[TrxLoop].position = SpawnTransform[(int)rndNo].position;
                    }
                    TRex[TrxLoop].position = SpawnTransform[(int)rndNo].position;

                    if (MultiplayerGame)
                    {
                        MessageContent = $"TRexSpawnNo{TrxLoop}";
                        GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, rndNo.ToString(), true);
                    }

                    Vector3 rotation = TRex[TrxLoop].eulerAngles;
                    rotation.y += Random.Range(0f, 360f);

                    if (MultiplayerGame)
                    {
                        MessageContent = $"TRexRotation{TrxLoop}";
                        GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, rotation.y.ToString(), true);
                    }

                    TRex[TrxLoop].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);
                }
            }
            
            if (!TRexDead[TrxLoop] && !TRexDying[TrxLoop] && TRexFadeDead[TrxLoop] < 1)
            {
                TRex[TrxLoop].position += TRex[TrxLoop].TransformDirection(Vector3.forward * TRexSpeed[TrxLoop]);

                if (Physics.Raycast(TRex[TrxLoop].position, -Vector3.up, out hit, 20, DinosaurLayerMask))
                {
                    distanceToGround = hit.distance - 1.375f;
                    TRex[TrxLoop].Translate(-Vector3.up * distanceToGround, Space.World);
                }

                if (TRexFadeDead[TrxLoop] < 1)
                    TRexFadeDead[TrxLoop] += 0.05f;

                Color fade = FadeTRexMaterial[TrxLoop].color;
                fade.a = TRexFadeDead[TrxLoop];
                FadeTRexMaterial[TrxLoop].color = fade;

                if (FadeTRexMaterial[TrxLoop].color.a >= 1)
                {
                    TRexRenderer[TrxLoop].material = TRexMaterial;
                }
            }
        }
        
        for (int cnLoop = 0; cnLoop < 3; cnLoop++)
        {
            if (!RaptorDead[cnLoop] && !RaptorDying[cnLoop] && RaptorFadeDead[cnLoop] >= 1)
            {
                if ((RaptorWalk[cnLoop] || RaptorRun[cnLoop]) && !RaptorAttack[cnLoop])
                {
                    Raptor[cnLoop].position += Raptor[cnLoop].TransformDirection(Vector3.forward * RaptorSpeed[cnLoop]);

                    if (Physics.Raycast(Raptor[cnLoop].position, -Vector3.up, out hit, 20, DinosaurLayerMask))
                    {
                        distanceToGround = hit.distance - 0.55f;
                        Raptor[cnLoop].Translate(-Vector3.up * distanceToGround, Space.World);
                    }

                    DinosaurFaceJeep = true;

                    if (Physics.Raycast(RaptorDirTrans[cnLoop].position, RaptorDirTrans[cnLoop].forward, out hit, 3, DinosaurLayerMask))
                    {
                        Vector3 rotation = Raptor[cnLoop].eulerAngles;
                        rotation.y += 0.5f;
                        Raptor[cnLoop].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);

                        if (RaptorWalk[cnLoop])
                            RaptorSpeed[cnLoop] = RaptorWalkSpeed / 2;
                        DinosaurFaceJeep = false;
                    }
                    else if (RaptorWalk[cnLoop])
                    {
                        RaptorSpeed[cnLoop] = RaptorWalkSpeed;
                    }

                    if (Physics.Raycast(RaptorDirLftTrans[cnLoop].position, RaptorDirLftTrans[cnLoop].forward, out hit, 1.5f, DinosaurLayerMask))
                    {
                        Vector3 rotation = Raptor[cnLoop].eulerAngles;
                        rotation.y += 0.5f;
                        Raptor[cnLoop].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);

                        if (RaptorWalk[cnLoop])
                            RaptorSpeed[cnLoop] = RaptorWalkSpeed / 2;
                        DinosaurFaceJeep = false;
                    }
                    else if (RaptorWalk[cnLoop])
                    {
                        RaptorSpeed[cnLoop] = RaptorWalkSpeed;
                    }

                    if (Physics.Raycast(RaptorDirRhtTrans[cnLoop].position, RaptorDirRhtTrans[cnLoop].forward, out hit, 1.5f, DinosaurLayerMask))
                    {
                        Vector3 rotation = Raptor[cnLoop].eulerAngles;
                        rotation.y += 0.5f;
                        Raptor[cnLoop].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);

                        if (RaptorWalk[cnLoop])
                            RaptorSpeed[cnLoop] = RaptorWalkSpeed / 2;
                        DinosaurFaceJeep = false;
                    }
                    else if (RaptorWalk[cnLoop])
                    {
                        RaptorSpeed[cnLoop] = RaptorWalkSpeed;
                    }

                    if (Vector3.Distance(Raptor[cnLoop].position, CameraTransform.position) < 20 &&
                        !RaptorRun[cnLoop] && !BloodSlash)
                    {
                        RaptorAnimation[cnLoop].CrossFade("RaptorRun");
                        RaptorDieSound.Play();
                        RaptorRun[cnLoop] = true;
                        RayLengthTimes = 4;
                        RaptorIdle[cnLoop] = false;
                        RaptorWalkLook[cnLoop] = false;
                        RaptorWalk[cnLoop] = false;
                        RaptorRunLeap[cnLoop] = false;
                        RaptorFaceJeep[cnLoop].position = RaptorLookAt[cnLoop].position;
                    }
                    
                }
                
                if (RaptorRun[cnLoop])
                {
                    if (RaptorSpeed[cnLoop] < 0.09f)
                        RaptorSpeed[cnLoop] += 0.0025f;

                    if (RaptorRunLeap[cnLoop])
                    {
                        if (RaptorAnimation[cnLoop]["RaptorRunLeap"].time > 0.7f)
                            RaptorSpeed[cnLoop] -= 0.001f;

                        if (!RaptorAnimation[cnLoop].isPlaying)
                        {
                            RaptorAnimation[cnLoop].CrossFade("RaptorRun");
                            RaptorRunLeap[cnLoop] = false;
                        }
                    }
                    else if (RaptorAttack[cnLoop])
                    {
                        RaptorSpeed[cnLoop] -= 0.00075f;

                        if (RaptorAnimation[cnLoop]["RaptorAttack"].time > 0.5f)
                            RaptorSpeed[cnLoop] -= 0.0025f;

                        if (RaptorAnimation[cnLoop]["RaptorAttack"].time > 2.5f)
                            RaptorSpeed[cnLoop] = 0;

                        if (RaptorSpeed[cnLoop] <= 0)
                            RaptorSpeed[cnLoop] = 0;

                        Raptor[cnLoop].position += Raptor[cnLoop].TransformDirection(Vector3.forward * RaptorSpeed[cnLoop]);

                        if (Physics.Raycast(Raptor[cnLoop].position, -Vector3.up, out hit, 20))
                        {
                            distanceToGround = hit.distance - 0.6f;
                            Raptor[cnLoop].Translate(-Vector3.up * distanceToGround, Space.World);
                        }

                        if (!RaptorAnimation[cnLoop].isPlaying)
                        {
                            RaptorAnimation[cnLoop].CrossFade("RaptorRun");
                            RaptorAttack[cnLoop] = false;
                        }
                        
                        if (Vector3.Distance(Raptor[cnLoop].position, CameraTransform.position) < 0.25f)
                        {
                            if (MultiplayerGame)
                                GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", "ShootDriver",
                                    "1", true);

                            RaptorAnimation[cnLoop].CrossFade("RaptorIdle");
                            RaptorWalk[cnLoop] = false;
                            RaptorRun[cnLoop] = false;
                            RaptorIdle[cnLoop] = true;
                            RaptorWalkLook[cnLoop] = false;
                            RaptorRunLeap[cnLoop] = false;
                            RaptorAttack[cnLoop] = false;
                            RaptorSpeed[cnLoop] = 0;
                            BloodAlpha = 0;

                            Color transparent = BloodSlashImage.color;
                            transparent.a = 0;
                            BloodSlashImage.color = transparent;
                            BloodSlash = true;
                            BloodSlashImage.pixelInset = new Rect((float)240, (float)160, (float)64, (float)64);
                            BloodWait = 0;
                            DriverDieSound.Play();
                            EndBulletCam();
                        }
                    }
                    else if (Vector3.Distance(Raptor[cnLoop].position, CameraTransform.position) < 2.5f && !BloodSlash)
                    {
                        RaptorAnimation[cnLoop].CrossFade("RaptorAttack");
                        RaptorAttack[cnLoop] = true;
                        RaptorCallSound.Play();
                    }
                    else
                    {
                        rndNo = Random.Range(0, 175);
                        if (rndNo == 100)
                        {
                            if (MultiplayerGame)
                            {
                                MessageContent = "RaptorRunLeap" + cnLoop;
                                GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject",
                                    MessageContent, "1", true);
                            }

                            RaptorAnimation[cnLoop].CrossFade("RaptorRunLeap");
                            RaptorRunLeap[cnLoop] = true;
                            RaptorCallSound.Play();

                            for (iLoop = 0; iLoop < 3; iLoop++)
                            {
                                if (RaptorRun[iLoop] == false && RaptorDead[cnLoop] == false &&
                                    RaptorDying[cnLoop] == true)
                                {
                                    RaptorAnimation[iLoop].CrossFade("RaptorRun");
                                    RaptorRun[iLoop] = true;
                                    RayLengthTimes = 4;
                                    RaptorIdle[iLoop] = false;
                                    RaptorWalkLook[iLoop] = false;
                                    RaptorWalk[iLoop] = false;
                                    RaptorRunLeap[iLoop] = false;
                                    RaptorFaceJeep[iLoop].position = RaptorLookAt[iLoop].position;
                                }
                            }
                        }
                    }

                    if (!RaptorAttack[cnLoop] && !RaptorAttack[cnLoop] && DinosaurFaceJeep)
                    {
                        RaptorFaceJeep[cnLoop].position = Vector3.Lerp(RaptorFaceJeep[cnLoop].position,
                            CameraTransform.position, 0.025f);
                        Raptor[cnLoop].LookAt(RaptorFaceJeep[cnLoop]);
                        Vector3 rotation = Raptor[cnLoop].eulerAngles;
                        rotation.x = 0;
                        Raptor[cnLoop].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);
                    }
                }
                else
                {
                    rndNo = Random.Range(0, 175);
                    if (RaptorWalk[cnLoop] && rndNo == 100)
                    {
                        if (!RaptorWalkLook[cnLoop])
                        {
                            RaptorAnimation[cnLoop].CrossFade("RaptorLookWalk");
                            RaptorWalkLook[cnLoop] = true;
                        }
                        else
                        {
                            RaptorAnimation[cnLoop].CrossFade("RaptorWalk");
                            RaptorWalkLook[cnLoop] = false;
                        }
                    }
                }

                rndNo = Random.Range(0, 800);
                if (rndNo == 75 && !RaptorRun[cnLoop])
                {
                    if (RaptorIdle[cnLoop])
                    {
                        if (MultiplayerGame)
                        {
                            MessageContent = "RaptorWalk" + cnLoop;
                            GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject",
                                MessageContent, "1", true);
                        }

                        RaptorAnimation[cnLoop].CrossFade("RaptorWalk");
                        RaptorIdle[cnLoop] = false;
                        RaptorRun[cnLoop] = false;
                        RaptorWalk[cnLoop] = true;
                        RaptorSpeed[cnLoop] = RaptorWalkSpeed;
                        RayLengthTimes = 1;
                    }
                    else if (RaptorWalk[cnLoop])
                    {
                        if (MultiplayerGame)
                        {
                            MessageContent = "RaptorWalk" + cnLoop;
                            GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject",
                                MessageContent, "1", true);
                        }

                        RaptorAnimation[cnLoop].CrossFade("RaptorIdle");
                        RaptorWalk[cnLoop] = false;
                        RaptorWalkLook[cnLoop] = false;
                        RaptorIdle[cnLoop] = true;
                        RaptorSpeed[cnLoop] = 0;
                        RaptorChooseLeft[cnLoop] = Random.Range(0, 3);

                        if (MultiplayerGame)
                        {
                            MessageContent = "RaptorLeft" + cnLoop;
                            GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject",
                                MessageContent, RaptorChooseLeft[cnLoop].ToString(), true);
                        }
                    }
                }

                if (RaptorIdle[cnLoop])
                {
                    if (RaptorChooseLeft[cnLoop] == 1)
                    {
                        Vector3 rotation = Raptor[cnLoop].eulerAngles;
                        rotation.y -= 0.05f;
                        Raptor[cnLoop].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);
                    }

                    if (RaptorChooseLeft[cnLoop] == 2)
                    {
                        Vector3 rotation = Raptor[cnLoop].eulerAngles;
                        rotation.y += 0.05f;
                        Raptor[cnLoop].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);
                    }
                }
            }

            MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(RaptorRunText[cnLoop].text);
            if (MPRecieveNo == 1)
            {
                RaptorRunText[cnLoop].text = "0";
                RaptorCallSound.Play();

                for (iLoop = 0; iLoop < 3; iLoop++)
                {
                    if (RaptorRun[iLoop] == false && RaptorDying[iLoop] == false &&
                        RaptorDead[iLoop] == false)
                    {
                        RaptorAnimation[iLoop].CrossFade("RaptorRun");
                        RaptorRun[iLoop] = true;
                        RayLengthTimes = 4;
                        RaptorIdle[iLoop] = false;
                        RaptorWalkLook[iLoop] = false;
                        RaptorWalk[iLoop] = false;
                        RaptorRunLeap[iLoop] = false;
                        RaptorFaceJeep[iLoop].position = RaptorLookAt[iLoop].position;
                    }
                }
            }

            MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(RaptorDyingText[cnLoop].text);
            if (MPRecieveNo > 0)
            {
                if (MPRecieveNo == 1)
                {
                    RaptorDyingText[cnLoop].text = "0";
                    StatsWeightText.text = AnimalRaptorKillWeight;
                    CoinsEarned = 80;

                    if (RaptorRun[cnLoop])
                        RaptorAnimation[cnLoop].CrossFade("RaptorRollDie");
                    else
                        RaptorAnimation[cnLoop].CrossFade("RaptorDie");

                    RaptorDying[cnLoop] = true;
                    RaptorDieSound.Play();
                    RaptorColObj[cnLoop].active = false;
                    RaptorCallSound.Play();

                    for (iLoop = 0; iLoop < 3; iLoop++)
                    {
                        if (RaptorRun[iLoop] == false && RaptorDying[iLoop] == false &&
                            RaptorDead[iLoop] == false)
                        {
                            RaptorAnimation[iLoop].CrossFade("RaptorRun");
                            RaptorRun[iLoop] = true;
                            RayLengthTimes = 4;
                            RaptorIdle[iLoop] = false;
                            RaptorWalkLook[iLoop] = false;
                            RaptorWalk[iLoop] = false;
                            RaptorRunLeap[iLoop] = false;
                            RaptorFaceJeep[iLoop].position = RaptorLookAt[iLoop].position;
                        }
                    }
                }
            }

            if (!RaptorDead[cnLoop] && RaptorDying[cnLoop])
            {
                if (Physics.Raycast(Raptor[cnLoop].position, -Vector3.up, out hit, 20,
                        DinosaurLayerMask))
                {
                    distanceToGround = hit.distance - 0.55f;
                    Raptor[cnLoop].Translate(-Vector3.up * distanceToGround, Space.World);
                }

                if (!RaptorAnimation[cnLoop].isPlaying)
                {
                    RaptorDead[cnLoop] = true;
                    RaptorDying[cnLoop] = false;
                    RaptorShadowObj[cnLoop].active = false;
                    RaptorRenderer[cnLoop].material = FadeRaptorMaterial[cnLoop];
                    RaptorFadeDead[cnLoop] = 1;

                    Color fade = FadeRaptorMaterial[cnLoop].color;
                    fade.a = RaptorFadeDead[cnLoop];
                    FadeRaptorMaterial[cnLoop].color = fade;

                    if (!MPIdidKill)
                        return;

                    EndBulletCam();
                    StatsAnimalNameText.text = AnimalNameRaptor;
                    StatsSetUp();

                    Color statsFade = StatsRaptorMaterial.color;
                    statsFade.a = 0;
                    StatsRaptorMaterial.color = statsFade;

                    StatsRaptorAnimation["RaptorIdle"].time = 0.2f;
                    StatsRaptorOb.active = true;
                    StatsRaptorBodyOb.active = true;
                }
            }

            if (RaptorDead[cnLoop] && RaptorRenderer[cnLoop].enabled && !StatsRaptorOb.active)
            {
                if (RaptorFadeDead[cnLoop] > 0)
                    RaptorFadeDead[cnLoop] -= 0.01f;

                Color fade = FadeRaptorMaterial[cnLoop].color;
                fade.a = RaptorFadeDead[cnLoop];
                FadeRaptorMaterial[cnLoop].color = fade;

                if (FadeRaptorMaterial[cnLoop].color.a <= 0)
                    RaptorRenderer[cnLoop].enabled = false;
            }

            if (!RaptorDead[cnLoop] && !RaptorDying[cnLoop] && RaptorFadeDead[cnLoop] < 1)
            {
                Raptor[cnLoop].position += Raptor[cnLoop].TransformDirection(Vector3.forward * RaptorSpeed[cnLoop]);

                if (Physics.Raycast(Raptor[cnLoop].position, -Vector3.up, out hit, 20,
                        DinosaurLayerMask))
                {
                    distanceToGround = hit.distance - 0.55f;
                    Raptor[cnLoop].Translate(-Vector3.up * distanceToGround, Space.World);
                }

                if (RaptorFadeDead[cnLoop] < 1)
                    RaptorFadeDead[cnLoop] += 0.05f;

                Color fade = FadeRaptorMaterial[cnLoop].color;
                fade.a = RaptorFadeDead[cnLoop];
                FadeRaptorMaterial[cnLoop].color = fade;

                if (FadeRaptorMaterial[cnLoop].color.a >= 1)
                    RaptorRenderer[cnLoop].material = RaptorMaterial;
            }
        }

        if (!RaptorRenderer[0].enabled && !RaptorRenderer[1].enabled && !RaptorRenderer[2].enabled &&
            RaptorDead[0] && RaptorDead[1] && RaptorDead[2])
        {
            if (InSuvannah)
                rndNo = Random.Range(16, 27);
            else
                rndNo = Random.Range(0, 16);

            Raptor[0].position = SpawnTransform[(int)rndNo].position;

            while (Vector3.Distance(Raptor[0].position, CameraTransform.position) < 50)
            {
                if (InSuvannah)
                    rndNo = Random.Range(16, 27);
                else
                    rndNo = Random.Range(0, 16);

                Raptor[0].position = SpawnTransform[(int)rndNo].position;
            }

            for (int rLoop = 0; rLoop < 3; rLoop++)
            {
                RaptorHitCount[rLoop] = 0;
                RaptorRenderer[rLoop].enabled = true;
                RaptorShadowObj[rLoop].active = true;
                RaptorColObj[rLoop].active = true;
                RaptorWalk[rLoop] = false;
                RaptorRun[rLoop] = false;
                RaptorIdle[rLoop] = false;
                RaptorWalkLook[rLoop] = false;
                RaptorRunLeap[rLoop] = false;
                RaptorAttack[rLoop] = false;
                RaptorDying[rLoop] = false;
                RaptorDead[rLoop] = false;
                RaptorFrameSpeed[rLoop] = 1;
                RaptorSpeed[rLoop] = RaptorWalkSpeed;
                RaptorChooseLeft[rLoop] = 0;
                RaptorAnimation[rLoop].Play("RaptorWalk");
                RaptorWalk[rLoop] = true;
                RayLengthTimes = 1;

                Raptor[rLoop].position = SpawnTransform[(int)rndNo].position;

                if (MultiplayerGame)
                {
                    MessageContent = "RaptorSpawnNo" + rLoop;
                    GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject",
                        MessageContent, rndNo.ToString(), true);
                }

                Vector3 position = Raptor[rLoop].position;
                position.x += Random.Range(-1f, 1f);
                position.z += Random.Range(-1f, 1f);
                Raptor[rLoop].position = position;

                Vector3 rotation = Raptor[rLoop].eulerAngles;
                rotation.y += Random.Range(0f, 360f);

                if (MultiplayerGame)
                {
                    MessageContent = "RaptorRotation" + rLoop;
                    GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject",
                        MessageContent, rotation.y.ToString(), true);
                }

                Raptor[rLoop].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);
            }
        }
        
        for (var co = 0; co < 2; co++)
        {
            if (!DilophosaurusDead[co] && !DilophosaurusDying[co] && DilophosaurusFadeDead[co] >= 1)
            {
                if ((DilophosaurusWalk[co] || DilophosaurusRun[co]) && !DilophosaurusAttack[co])
                {
                    Dilophosaurus[co].position += Dilophosaurus[co].TransformDirection(Vector3.forward * DilophosaurusSpeed[co]);
                    if (Physics.Raycast(Dilophosaurus[co].position, -Vector3.up, out hit, 20, DinosaurLayerMask))
                    {
                        distanceToGround = hit.distance - 0.63f;
                        Dilophosaurus[co].Translate(-Vector3.up * distanceToGround, Space.World);
                    }

                    DinosaurFaceJeep = true;

                    if (Physics.Raycast(DilophosaurusDirTrans[co].position, DilophosaurusDirTrans[co].forward, out hit, 3, DinosaurLayerMask))
                    {
                        Vector3 rotation = Dilophosaurus[co].eulerAngles;
                        rotation.y += 0.5f;
                        Dilophosaurus[co].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);

                        if (DilophosaurusWalk[co])
                        {
                            DilophosaurusSpeed[co] = DilophosaurusWalkSpeed / 2;
                        }
                        
                        DinosaurFaceJeep = false;
                    }
                    else if (DilophosaurusWalk[co])
                    {
                        DilophosaurusSpeed[co] = DilophosaurusWalkSpeed;
                    }

                    if (Physics.Raycast(DilophosaurusDirLftTrans[co].position, DilophosaurusDirLftTrans[co].forward, out hit, 1.5f, DinosaurLayerMask))
                    {
                        Vector3 rotation = Dilophosaurus[co].eulerAngles;
                        rotation.y += 0.5f;
                        Dilophosaurus[co].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);

                        if (DilophosaurusWalk[co])
                        {
                            DilophosaurusSpeed[co] = DilophosaurusWalkSpeed / 2;
                        }
                        
                        DinosaurFaceJeep = false;
                    }
                    else if (DilophosaurusWalk[co])
                    {
                        DilophosaurusSpeed[co] = DilophosaurusWalkSpeed;
                    }

                    if (Physics.Raycast(DilophosaurusDirRhtTrans[co].position, DilophosaurusDirRhtTrans[co].forward, out hit, 1.5f, DinosaurLayerMask))
                    {
                        Vector3 rotation = Dilophosaurus[co].eulerAngles;
                        rotation.y += 0.5f;
                        Dilophosaurus[co].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);

                        if (DilophosaurusWalk[co])
                        {
                            DilophosaurusSpeed[co] = DilophosaurusWalkSpeed / 2;
                        }
                        
                        DinosaurFaceJeep = false;
                    }
                    else if (DilophosaurusWalk[co])
                    {
                        DilophosaurusSpeed[co] = DilophosaurusWalkSpeed;
                    }

                    if (Vector3.Distance(Dilophosaurus[co].position, CameraTransform.position) < 20 &&
                        !DilophosaurusRun[co] && !BloodSlash)
                    {
                        DilophosaurusAnimation[co].CrossFade("DilophosaurusRun");
                        DilophosaurusDieSound.Play();
                        
                        DilophosaurusRun[co] = true;
                        RayLengthTimes = 4;
                        DilophosaurusIdle[co] = false;
                        DilophosaurusWalkLook[co] = false;
                        DilophosaurusWalk[co] = false;
                        DilophosaurusRunLeap[co] = false;
                        DilophosaurusFaceJeep[co].position = DilophosaurusLookAt[co].position;
                    }
                }
                
                if (DilophosaurusRun[co])
                {
                    if (DilophosaurusSpeed[co] < 0.09f)
                    {
                        DilophosaurusSpeed[co] += 0.0025f;
                    }

                    if (DilophosaurusRunLeap[co])
                    {
                        if (DilophosaurusAnimation[co]["DilophosaurusRunLeap"].time > 0.7f)
                        {
                            DilophosaurusSpeed[co] -= 0.001f;
                        }

                        if (!DilophosaurusAnimation[co].isPlaying)
                        {
                            DilophosaurusAnimation[co].CrossFade("DilophosaurusRun");
                            DilophosaurusRunLeap[co] = false;
                        }
                    }
                    else if (DilophosaurusAttack[co])
                    {
                        DilophosaurusPosionObj[co].active = true;
                        DilophosaurusSpeed[co] -= 0.00075f;

                        if (DilophosaurusAnimation[co]["DilophosaurusAttack"].time > 0.5f)
                        {
                            DilophosaurusSpeed[co] -= 0.0025f;
                        }

                        if (DilophosaurusAnimation[co]["DilophosaurusAttack"].time > 1.75f)
                        {
                            DilophosaurusPosionObj[co].active = false;
                        }

                        if (DilophosaurusAnimation[co]["DilophosaurusAttack"].time > 2.5f)
                        {
                            DilophosaurusSpeed[co] = 0;
                        }

                        if (DilophosaurusSpeed[co] <= 0)
                        {
                            DilophosaurusSpeed[co] = 0;
                        }

                        Dilophosaurus[co].position += Dilophosaurus[co].TransformDirection(
                            Vector3.forward * DilophosaurusSpeed[co]);
                        if (Physics.Raycast(Dilophosaurus[co].position, -Vector3.up, out hit, 20))
                        {
                            distanceToGround = hit.distance - 0.63f;
                            Dilophosaurus[co].Translate(-Vector3.up * distanceToGround, Space.World);
                        }

                        if (!DilophosaurusAnimation[co].isPlaying)
                        {
                            DilophosaurusAnimation[co].CrossFade("DilophosaurusRun");
                            DilophosaurusAttack[co] = false;
                            DilophosaurusPosionObj[co].active = false;
                        }

                        if (Vector3.Distance(Dilophosaurus[co].position, CameraTransform.position) < 1)
                        {
                            if (MultiplayerGame)
                            {
                                GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject",
                                    "ShootDriver", "1", true);
                            }

                            DilophosaurusAnimation[co].CrossFade("DilophosaurusIdle");
                            DilophosaurusPosionObj[co].active = false;
                            DilophosaurusWalk[co] = false;
                            DilophosaurusRun[co] = false;
                            DilophosaurusIdle[co] = true;
                            DilophosaurusWalkLook[co] = false;
                            DilophosaurusRunLeap[co] = false;
                            DilophosaurusAttack[co] = false;
                            DilophosaurusSpeed[co] = 0;
                            BloodAlpha = 0;

                            Color featTransparent = BloodPosionImage.color;
                            featTransparent.a = 0;
                            BloodPosionImage.color = featTransparent;
                            BloodPosion = true;
                            BloodPosionImage.pixelInset = new Rect((float)240, (float)160, (float)64, (float)64);
                            BloodWait = 0;
                            DriverDieSound.Play();
                            EndBulletCam();
                        }
                    }
                    else if (Vector3.Distance(Dilophosaurus[co].position, CameraTransform.position) < 2.5f && !BloodSlash)
                    {
                        DilophosaurusAnimation[co].CrossFade("DilophosaurusAttack");
                        DilophosaurusAttack[co] = true;
                        DilophosaurusDieSound.Play();
                    }
                    else
                    {
                        rndNo = Random.Range(0, 175);
                        if (rndNo == 100)
                        {
                            if (MultiplayerGame)
                            {
                                MessageContent = "DilophosaurusRunLeap" + co;
                                GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject",
                                    MessageContent, "1", true);
                            }

                            DilophosaurusAnimation[co].CrossFade("DilophosaurusRunLeap");
                            DilophosaurusRunLeap[co] = true;
                        }
                    }

                    if (!DilophosaurusAttack[co] && !DilophosaurusAttack[co] && DinosaurFaceJeep)
                    {
                        DilophosaurusFaceJeep[co].position = Vector3.Lerp(DilophosaurusFaceJeep[co].position,
                            CameraTransform.position, 0.025f);
                        Dilophosaurus[co].LookAt(DilophosaurusFaceJeep[co]);
                        Vector3 rotation = Dilophosaurus[co].eulerAngles;
                        rotation.x = 0;
                        Dilophosaurus[co].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);
                    }
                }
                else
                {
                    rndNo = Random.Range(0, 175);
                    if (DilophosaurusWalk[co] && rndNo == 100)
                    {
                        if (!DilophosaurusWalkLook[co])
                        {
                            DilophosaurusAnimation[co].CrossFade("DilophosaurusLookWalk");
                            DilophosaurusWalkLook[co] = true;
                        }
                        else
                        {
                            DilophosaurusAnimation[co].CrossFade("DilophosaurusWalk");
                            DilophosaurusWalkLook[co] = false;
                        }
                    }
                }

                rndNo = Random.Range(0, 800);
                if (rndNo == 75 && !DilophosaurusRun[co])
                {
                    if (DilophosaurusIdle[co])
                    {
                        if (MultiplayerGame)
                        {
                            MessageContent = "DilophosaurusWalk" + co;
                            GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject",
                                MessageContent, "1", true);
                        }

                        DilophosaurusAnimation[co].CrossFade("DilophosaurusWalk");
                        DilophosaurusIdle[co] = false;
                        DilophosaurusRun[co] = false;
                        DilophosaurusWalk[co] = true;
                        DilophosaurusSpeed[co] = DilophosaurusWalkSpeed;
                        RayLengthTimes = 1;
                    }
                    else if (DilophosaurusWalk[co])
                    {
                        if (MultiplayerGame)
                        {
                            MessageContent = "DilophosaurusWalk" + co;
                            GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject",
                                MessageContent, "1", true);
                        }

                        DilophosaurusAnimation[co].CrossFade("DilophosaurusIdle");
                        DilophosaurusWalk[co] = false;
                        DilophosaurusWalkLook[co] = false;
                        DilophosaurusIdle[co] = true;
                        DilophosaurusSpeed[co] = 0;
                        DilophosaurusChooseLeft[co] = Random.Range(0, 3);

                        if (MultiplayerGame)
                        {
                            MessageContent = "DilophosaurusLeft" + co;
                            GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject",
                                MessageContent, DilophosaurusChooseLeft[co].ToString(), true);
                        }
                    }
                }

                if (DilophosaurusIdle[co])
                {
                    if (DilophosaurusChooseLeft[co] == 1)
                    {
                        Vector3 rotation = Dilophosaurus[co].eulerAngles;
                        rotation.y -= 0.05f;
                        Dilophosaurus[co].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);
                    }

                    if (DilophosaurusChooseLeft[co] == 2)
                    {
                        Vector3 rotation = Dilophosaurus[co].eulerAngles;
                        rotation.y += 0.05f;
                        Dilophosaurus[co].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);
                    }
                }
            }
            
            MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(DilophosaurusRunText[co].text);
            if (MPRecieveNo == 1)
            {
                DilophosaurusRunText[co].text = "0";
                DilophosaurusDieSound.Play();
                
                if (DilophosaurusRun[co] == false && DilophosaurusDying[co] == false && DilophosaurusDead[co] == false)
                {
                    DilophosaurusAnimation[co].CrossFade("DilophosaurusRunAttack");
                    DilophosaurusDieSound.Play();
                    DilophosaurusRun[co] = true;
                    RayLengthTimes = 4;
                    DilophosaurusIdle[co] = false;
                    DilophosaurusWalkLook[co] = false;
                    DilophosaurusWalk[co] = false;
                    DilophosaurusRunLeap[co] = false;
                    DilophosaurusFaceJeep[co].position = DilophosaurusLookAt[co].position;
                }
            }
            
            MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(DilophosaurusDyingText[co].text);
            if (MPRecieveNo > 0)
            {
                if (MPRecieveNo == 1)
                {
                    DilophosaurusDyingText[co].text = "0";
                    
                    if (DilophosaurusHitCount[co] >= 2)
                    {
                        StatsWeightText.text = AnimalDilophosaurusKillWeight;
                        CoinsEarned = 80;
                        
                        if (DilophosaurusRun[co])
                        {
                            DilophosaurusAnimation[co].CrossFade("DilophosaurusRollDie");
                        }
                        else
                        {
                            DilophosaurusAnimation[co].CrossFade("DilophosaurusDie");
                        }
                        
                        DilophosaurusDying[co] = true;
                        DilophosaurusDieSound.Play();
                        DilophosaurusColObj[co].active = false;
                    }
                }

                if (MPRecieveNo > 1)
                {
                    DilophosaurusDyingText[co].text = "0";
                    DilophosaurusHitCount[co] += 1;
                    DilophosaurusDieSound.Play();
                    
                    if (DilophosaurusRun[co] == false)
                    {
                        DilophosaurusAnimation[co].CrossFade("DilophosaurusRun");
                        DilophosaurusRun[co] = true;
                        DilophosaurusWalk[co] = false;
                        DilophosaurusIdle[co] = false;
                    }
                    else
                    {
                        DilophosaurusAnimation[co].CrossFade("DilophosaurusRunAttack");
                    }
                }
            }
            
            if (!DilophosaurusDead[co] && DilophosaurusDying[co])
            {
                if (Physics.Raycast(Dilophosaurus[co].position, -Vector3.up, out hit, 20, DinosaurLayerMask))
                {
                    distanceToGround = hit.distance - 0.63f;
                    Dilophosaurus[co].Translate(-Vector3.up * distanceToGround, Space.World);
                }

                if (!DilophosaurusAnimation[co].isPlaying)
                {
                    DilophosaurusDead[co] = true;
                    DilophosaurusDying[co] = false;
                    DilophosaurusShadowObj[co].active = false;
                    DilophosaurusRenderer[co].material = FadeDilophosaurusMaterial[co];
                    DilophosaurusFadeDead[co] = 1;
                    Color color = FadeDilophosaurusMaterial[co].color;
                    color.a = DilophosaurusFadeDead[co];
                    FadeDilophosaurusMaterial[co].color = color;

                    if (!MPIdidKill)
                    {
                        return;
                    }

                    EndBulletCam();
                    StatsAnimalNameText.text = AnimalNameDilophosaurus;
                    StatsSetUp();

                    Color colorStats = StatsDilophosaurusMaterial.color;
                    colorStats.a = 0;
                    StatsDilophosaurusMaterial.color = colorStats;
                    StatsDilophosaurusAnimation["DilophosaurusIdle"].time = 0.2f;
                    StatsDilophosaurusOb.active = true;
                    StatsDilophosaurusBodyOb.active = true;
                }
            }

            if (DilophosaurusDead[co] && DilophosaurusRenderer[co].enabled && !StatsDilophosaurusOb.active)
            {
                if (DilophosaurusFadeDead[co] > 0)
                {
                    DilophosaurusFadeDead[co] -= 0.01f;
                }

                Color color = FadeDilophosaurusMaterial[co].color;
                color.a = DilophosaurusFadeDead[co];
                FadeDilophosaurusMaterial[co].color = color;

                if (FadeDilophosaurusMaterial[co].color.a <= 0)
                {
                    DilophosaurusHitCount[co] = 0;
                    DilophosaurusRenderer[co].enabled = true;
                    DilophosaurusShadowObj[co].active = true;
                    DilophosaurusColObj[co].active = true;
                    DilophosaurusWalk[co] = false;
                    DilophosaurusRun[co] = false;
                    DilophosaurusIdle[co] = false;
                    DilophosaurusWalkLook[co] = false;
                    DilophosaurusRunLeap[co] = false;
                    DilophosaurusAttack[co] = false;
                    DilophosaurusDying[co] = false;
                    DilophosaurusDead[co] = false;
                    DilophosaurusRenderer[co].material = DilophosaurusMaterial;
                    DilophosaurusFrameSpeed[co] = 1;
                    DilophosaurusSpeed[co] = DilophosaurusWalkSpeed;
                    DilophosaurusChooseLeft[co] = 0;
                    DilophosaurusAnimation[co].Play("DilophosaurusWalk");
                    DilophosaurusWalk[co] = true;
                    RayLengthTimes = 1;

                    if (InSuvannah)
                    {
                        rndNo = Random.Range(16, 27);
                    }
                    else
                    {
                        rndNo = Random.Range(0, 16);
                    }

                    Dilophosaurus[co].position = SpawnTransform[(int)rndNo].position;

                    while (Vector3.Distance(Dilophosaurus[co].position, CameraTransform.position) < 50)
                    {
                        if (InSuvannah)
                        {
                            rndNo = Random.Range(16, 27);
                        }
                        else
                        {
                            rndNo = Random.Range(0, 16);
                        }

                        Dilophosaurus[co].position = SpawnTransform[(int)rndNo].position;
                    }

                    Dilophosaurus[co].position = SpawnTransform[(int)rndNo].position;

                    if (MultiplayerGame)
                    {
                        MessageContent = "DilophosaurusSpawnNo" + co;
                        GameCenterMultiplayerBinding.sendMessageToAllPeers(
                            "DinosaurGCRecieveObject", MessageContent, rndNo.ToString(), true);
                    }

                    Vector3 rotation = Dilophosaurus[co].eulerAngles;
                    rotation.y += Random.Range(0, 360f);

                    if (MultiplayerGame)
                    {
                        MessageContent = "DilophosaurusRotation" + co;
                        GameCenterMultiplayerBinding.sendMessageToAllPeers(
                            "DinosaurGCRecieveObject", MessageContent, rotation.y.ToString(), true);
                    }

                    Dilophosaurus[co].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);
                }
            }

            if (!DilophosaurusDead[co] && !DilophosaurusDying[co] && DilophosaurusFadeDead[co] < 1)
            {
                Dilophosaurus[co].position += Dilophosaurus[co].TransformDirection(Vector3.forward * DilophosaurusSpeed[co]);
                if (Physics.Raycast(Dilophosaurus[co].position, -Vector3.up, out hit, 20,
                    DinosaurLayerMask))
                {
                    distanceToGround = hit.distance - 0.63f;
                    Dilophosaurus[co].Translate(-Vector3.up * distanceToGround, Space.World);
                }

                if (DilophosaurusFadeDead[co] < 1)
                {
                    DilophosaurusFadeDead[co] += 0.05f;
                }

                Color color = FadeDilophosaurusMaterial[co].color;
                color.a = DilophosaurusFadeDead[co];
                FadeDilophosaurusMaterial[co].color = color;

                if (FadeDilophosaurusMaterial[co].color.a >= 1)
                {
                    DilophosaurusRenderer[co].material = DilophosaurusMaterial;
                }
            }
        }
        
        for (ParLoop = 2; ParLoop < 5; ParLoop++)
        {
            if (MultiplayerGame && MPTypePassenger) { continue; }

            MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(ParasaurolohusDyingText[ParLoop].text);
            if (MPRecieveNo > 0)
            {
                if (MPRecieveNo == 1)
                {
                    ParasaurolohusDyingText[ParLoop].text = "0";
                    ParasaurolohusAnimation[ParLoop].CrossFade("ParasaurolohusDie");
                    ParasaurolohusDying[ParLoop] = true;
                    ParasaurolohusAniState[ParLoop].speed = 0;
                    ParasaurolohusPathAni[ParLoop].enabled = false;
                    ParasaurolohusPathObj[ParLoop].active = false;
                    StatsWeightText.text = AnimalParasaurolohusKillWeight;
                    CoinsEarned = 30;
                    MPCoinsUpdate();
                    ParasaurolohusColObj[ParLoop].active = false;
                    ParasaurolohusDieSound.Play();
                }

                if (MPRecieveNo > 1)
                {
                    ParasaurolohusDyingText[ParLoop].text = "0";

                    if (MPRecieveNo == 2)
                    {
                        ParasaurolohusHitCount[ParLoop] += 1;
                    }
                    else
                    {
                        ParasaurolohusHitCount[ParLoop] += 2;
                    }

                    ParasaurolohusDieSound.Play();
                    if (ParasaurolohusRun[ParLoop] == false)
                    {
                        ParasaurolohusAnimation[ParLoop].CrossFade("ParasaurolohusRun");
                        ParasaurolohusRun[ParLoop] = true;
                        ParasaurolohusWalk[ParLoop] = false;
                        ParasaurolohusIdle[ParLoop] = false;
                    }
                }
            }

            if (!ParasaurolohusDead[ParLoop] && !ParasaurolohusDying[ParLoop])
            {
                ParasaurolohusPathTime[ParLoop] = ParasaurolohusAniState[ParLoop].time;

                if (!ParasaurolohusJunction[ParLoop])
                {
                    for (int junction = 0; junction < ParasaurolohusJunctionTimes.Length; junction++)
                    {
                        if (ParasaurolohusPathTime[ParLoop] > ParasaurolohusJunctionEntry[junction] &&
                            ParasaurolohusPathTime[ParLoop] < ParasaurolohusJunctionTimes[junction])
                        {
                            ParasaurolohusJunction[ParLoop] = true;
                            ParasaurolohusJunTime[ParLoop] = ParasaurolohusJunctionTimes[junction];
                        }
                    }

                    if (ParasaurolohusJunction[ParLoop])
                    {
                        rndNo = Random.Range(0, 6);
                        if (rndNo >= 2)
                        {
                            for (int branch = 0; branch < ParasaurolohusBranchFrom.Length; branch++)
                            {
                                if (ParasaurolohusJunTime[ParLoop] == ParasaurolohusBranchFrom[branch])
                                    ParasaurolohusJuNewTime[ParLoop] = ParasaurolohusBranchTo[branch];
                            }
                        }
                        else
                        {
                            ParasaurolohusJuNewTime[ParLoop] = ParasaurolohusJunTime[ParLoop];
                            if (ParasaurolohusJunTime[ParLoop] == 336) ParasaurolohusJuNewTime[ParLoop] = 80;
                            if (ParasaurolohusJunTime[ParLoop] == 300) ParasaurolohusJuNewTime[ParLoop] = 380;
                        }

                        for (int fixedJump = 0; fixedJump < ParasaurolohusFixedFrom.Length; fixedJump++)
                        {
                            if (ParasaurolohusJunTime[ParLoop] == ParasaurolohusFixedFrom[fixedJump])
                                ParasaurolohusJuNewTime[ParLoop] = ParasaurolohusFixedTo[fixedJump];
                        }

                        if (MultiplayerGame)
                        {
                            MessageContent = "ParasaurolohusJunction" + ParLoop;
                            GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, ParasaurolohusJuNewTime[ParLoop].ToString(), true);
                        }
                    }
                }

                if (ParasaurolohusJunction[ParLoop] && ParasaurolohusPathTime[ParLoop] > ParasaurolohusJunTime[ParLoop])
                {
                    ParasaurolohusAniState[ParLoop].time = ParasaurolohusJuNewTime[ParLoop] + (ParasaurolohusPathTime[ParLoop] - ParasaurolohusJunTime[ParLoop]);
                    ParasaurolohusJunction[ParLoop] = false;
                }

                for (InLoop = 0; InLoop < 1; InLoop++)
                {
                    if (Vector3.Distance(Parasaurolohus[ParLoop].position, TRex[InLoop].position) < 7 && !ParasaurolohusRun[ParLoop])
                    {
                        if (MultiplayerGame)
                        {
                            MessageContent = "ParasaurolohusNearJeep" + ParLoop;
                            GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, "1", true);
                        }

                        ParasaurolohusAnimation[ParLoop].CrossFade("ParasaurolohusRun");
                        ParasaurolohusFast[ParLoop] = true;
                        ParasaurolohusSlow[ParLoop] = false;
                        ParasaurolohusRun[ParLoop] = true;
                        ParasaurolohusWalk[ParLoop] = false;
                        ParasaurolohusIdle[ParLoop] = false;
                        if (MultiplayerGame)
                        {
                            ParasaurolohusSpeed[ParLoop] = ParasaurolohusRunSpeed;
                        }
                        else
                        {
                            ParasaurolohusSpeed[ParLoop] = ParasaurolohusRunSpeed / 2;
                        }
                        ParasaurolohusAniState[ParLoop].speed = ParasaurolohusSpeed[ParLoop];
                        ParasaurolohusFrameSpeed[ParLoop] = 0;
                    }
                }

                // Loop through Raptor objects
                for (InLoop = 0; InLoop < 3; InLoop++)
                {
                    if (Vector3.Distance(Parasaurolohus[ParLoop].position, Raptor[InLoop].position) < 7 && !ParasaurolohusRun[ParLoop])
                    {
                        if (MultiplayerGame)
                        {
                            MessageContent = "ParasaurolohusNearJeep" + ParLoop;
                            GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, "1", true);
                        }

                        ParasaurolohusAnimation[ParLoop].CrossFade("ParasaurolohusRun");
                        ParasaurolohusFast[ParLoop] = true;
                        ParasaurolohusSlow[ParLoop] = false;
                        ParasaurolohusRun[ParLoop] = true;
                        ParasaurolohusWalk[ParLoop] = false;
                        ParasaurolohusIdle[ParLoop] = false;
                        if (MultiplayerGame)
                        {
                            ParasaurolohusSpeed[ParLoop] = ParasaurolohusRunSpeed;
                        }
                        else
                        {
                            ParasaurolohusSpeed[ParLoop] = ParasaurolohusRunSpeed / 2;
                        }
                        ParasaurolohusAniState[ParLoop].speed = ParasaurolohusSpeed[ParLoop];
                        ParasaurolohusFrameSpeed[ParLoop] = 0;
                    }
                }

                rndNo = Random.Range(0, 50);
                if (rndNo == 40 && Vector3.Distance(Parasaurolohus[ParLoop].position, CameraTransform.position) < 14 && !ParasaurolohusRun[ParLoop])
                {
                    if (MultiplayerGame)
                    {
                        MessageContent = "ParasaurolohusNearJeep" + ParLoop;
                        GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, "1", true);
                    }

                    ParasaurolohusAnimation[ParLoop].CrossFade("ParasaurolohusRun");
                    ParasaurolohusFast[ParLoop] = true;
                    ParasaurolohusSlow[ParLoop] = false;
                    ParasaurolohusRun[ParLoop] = true;
                    ParasaurolohusWalk[ParLoop] = false;
                    ParasaurolohusIdle[ParLoop] = false;
                    if (MultiplayerGame)
                    {
                        ParasaurolohusSpeed[ParLoop] = ParasaurolohusRunSpeed;
                    }
                    else
                    {
                        ParasaurolohusSpeed[ParLoop] = ParasaurolohusRunSpeed / 2;
                    }
                    ParasaurolohusAniState[ParLoop].speed = ParasaurolohusSpeed[ParLoop];
                    ParasaurolohusFrameSpeed[ParLoop] = 0;
                    if (!ParasaurolohusDieSound.isPlaying)
                    {
                        ParasaurolohusDieSound.Play();
                    }
                }

                rndNo = Random.Range(0, 250);
                if (MultiplayerGame)
                {
                    ParasaurolohusDecideTime[ParLoop]++;
                    if (rndNo == 50 && ParasaurolohusDecideTime[ParLoop] > 60)
                    {
                        ParasaurolohusDecideTime[ParLoop] = 0;
                        MessageContent = "ParasaurolohusRndState" + ParLoop;
                        GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, "1", true);

                        if (ParasaurolohusIdle[ParLoop] || ParasaurolohusRun[ParLoop])
                        {
                            ParasaurolohusAnimation[ParLoop].CrossFade("ParasaurolohusWalk");
                            ParasaurolohusIdle[ParLoop] = false;
                            ParasaurolohusRun[ParLoop] = false;
                            ParasaurolohusWalk[ParLoop] = true;
                            ParasaurolohusSpeed[ParLoop] = ParasaurolohusWalkSpeed;
                        }
                        else if (ParasaurolohusWalk[ParLoop])
                        {
                            rndNo = Random.Range(0, 90);
                            if (rndNo == 75)
                            {
                                MessageContent = "ParasaurolohusWalk" + ParLoop;
                                GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, "1", true);
                                ParasaurolohusAnimation[ParLoop].CrossFade("ParasaurolohusRun");
                                ParasaurolohusFast[ParLoop] = true;
                                ParasaurolohusSlow[ParLoop] = false;
                                ParasaurolohusWalk[ParLoop] = false;
                                ParasaurolohusRun[ParLoop] = true;
                                ParasaurolohusSpeed[ParLoop] = ParasaurolohusRunSpeed;
                                ParasaurolohusFrameSpeed[ParLoop] = 0;
                            }
                            else
                            {
                                ParasaurolohusAnimation[ParLoop].CrossFade("ParasaurolohusIdle");
                                ParasaurolohusWalk[ParLoop] = false;
                                ParasaurolohusIdle[ParLoop] = true;
                                ParasaurolohusSpeed[ParLoop] = 0;
                            }
                        }

                        ParasaurolohusAniState[ParLoop].speed = ParasaurolohusSpeed[ParLoop];
                    }
                }
                else
                {
                    if (ParasaurolohusSlow[ParLoop] || ParasaurolohusFast[ParLoop])
                    {
                        if (ParasaurolohusSlow[ParLoop])
                        {
                            if (ParasaurolohusFrameSpeed[ParLoop] > 0)
                            {
                                ParasaurolohusFrameSpeed[ParLoop] -= 0.01f;
                            }

                            if (ParasaurolohusSpeed[ParLoop] > ParasaurolohusWalkSpeed + 0.2f)
                            {
                                ParasaurolohusSpeed[ParLoop] -= 0.02f;
                            }
                            else
                            {
                                ParasaurolohusSpeed[ParLoop] = ParasaurolohusWalkSpeed;
                                ParasaurolohusAnimation[ParLoop].CrossFade("ParasaurolohusWalk");
                                ParasaurolohusSlow[ParLoop] = false;
                                ParasaurolohusWalk[ParLoop] = true;
                                ParasaurolohusRun[ParLoop] = false;
                            }
                        }

                        if (ParasaurolohusFast[ParLoop])
                        {
                            if (ParasaurolohusFrameSpeed[ParLoop] < 1)
                            {
                                ParasaurolohusFrameSpeed[ParLoop] += 0.1f;
                            }

                            if (ParasaurolohusSpeed[ParLoop] < ParasaurolohusRunSpeed)
                            {
                                ParasaurolohusSpeed[ParLoop] += 0.02f;
                            }
                            else
                            {
                                ParasaurolohusSpeed[ParLoop] = ParasaurolohusRunSpeed;
                                ParasaurolohusFast[ParLoop] = false;
                            }
                        }

                        ParasaurolohusAnimation[ParLoop]["ParasaurolohusRun"].speed = ParasaurolohusFrameSpeed[ParLoop];
                        ParasaurolohusAniState[ParLoop].speed = ParasaurolohusSpeed[ParLoop];
                    }
                    else
                    {
                        ParasaurolohusDecideTime[ParLoop]++;
                        if (rndNo == 50 && ParasaurolohusDecideTime[ParLoop] > 60)
                        {
                            ParasaurolohusDecideTime[ParLoop] = 0;

                            if (ParasaurolohusIdle[ParLoop])
                            {
                                ParasaurolohusAnimation[ParLoop].CrossFade("ParasaurolohusWalk");
                                ParasaurolohusIdle[ParLoop] = false;
                                ParasaurolohusWalk[ParLoop] = true;
                                ParasaurolohusSpeed[ParLoop] = ParasaurolohusWalkSpeed;
                            }
                            else if (ParasaurolohusWalk[ParLoop])
                            {
                                rndNo = Random.Range(0, 90);
                                if (rndNo == 75)
                                {
                                    ParasaurolohusAnimation[ParLoop].CrossFade("ParasaurolohusRun");
                                    ParasaurolohusFast[ParLoop] = true;
                                    ParasaurolohusSlow[ParLoop] = false;
                                    ParasaurolohusWalk[ParLoop] = false;
                                    ParasaurolohusRun[ParLoop] = true;
                                    ParasaurolohusSpeed[ParLoop] = ParasaurolohusRunSpeed / 2;
                                    ParasaurolohusFrameSpeed[ParLoop] = 0;
                                }
                                else
                                {
                                    ParasaurolohusAnimation[ParLoop].CrossFade("ParasaurolohusIdle");
                                    ParasaurolohusWalk[ParLoop] = false;
                                    ParasaurolohusIdle[ParLoop] = true;
                                    ParasaurolohusSpeed[ParLoop] = 0;
                                }
                            }
                            else if (ParasaurolohusRun[ParLoop])
                            {
                                ParasaurolohusSlow[ParLoop] = true;
                                ParasaurolohusFast[ParLoop] = false;
                            }

                            ParasaurolohusAniState[ParLoop].speed = ParasaurolohusSpeed[ParLoop];
                        }
                    }
                }

                MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(ParasaurolohusNearJeepText[ParLoop].text);
                if (MPRecieveNo == 1)
                {
                    ParasaurolohusNearJeepText[ParLoop].text = "0";
                    ParasaurolohusAnimation[ParLoop].CrossFade("ParasaurolohusRun");
                    ParasaurolohusFast[ParLoop] = true;
                    ParasaurolohusSlow[ParLoop] = false;
                    ParasaurolohusRun[ParLoop] = true;
                    ParasaurolohusWalk[ParLoop] = false;
                    ParasaurolohusIdle[ParLoop] = false;
                    ParasaurolohusSpeed[ParLoop] = ParasaurolohusRunSpeed;
                    ParasaurolohusAniState[ParLoop].speed = ParasaurolohusSpeed[ParLoop];
                    ParasaurolohusFrameSpeed[ParLoop] = 0;
                    if (!ParasaurolohusDieSound.isPlaying)
                    {
                        ParasaurolohusDieSound.Play();
                    }
                }

                MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(ParasaurolohusRunText[ParLoop].text);
                if (MPRecieveNo > 0)
                {
                    ParasaurolohusRunText[ParLoop].text = "0";
                    ParasaurolohusAnimation[ParLoop].CrossFade("ParasaurolohusRun");
                    ParasaurolohusFast[ParLoop] = true;
                    ParasaurolohusSlow[ParLoop] = false;
                    ParasaurolohusRun[ParLoop] = true;
                    ParasaurolohusWalk[ParLoop] = false;
                    ParasaurolohusIdle[ParLoop] = false;
                    ParasaurolohusSpeed[ParLoop] = ParasaurolohusRunSpeed;
                    ParasaurolohusAniState[ParLoop].speed = ParasaurolohusSpeed[ParLoop];
                    ParasaurolohusFrameSpeed[ParLoop] = 0;
                    if (!ParasaurolohusDieSound.isPlaying)
                    {
                        ParasaurolohusDieSound.Play();
                    }
                }
            }

            if (!ParasaurolohusDead[ParLoop] && ParasaurolohusDying[ParLoop] && !ParasaurolohusAnimation[ParLoop].isPlaying)
            {
                ParasaurolohusDead[ParLoop] = true;
                ParasaurolohusDying[ParLoop] = false;
                ParasaurolohusShadowObj[ParLoop].active = false;
                ParasaurolohusRenderer[ParLoop].material = FadeParasaurolohusMaterial[ParLoop];
                ParasaurolohusFadeDead[ParLoop] = 1;

                if (!MPIdidKill)
                    return;

                EndBulletCam();
                StatsAnimalNameText.text = AnimalNameParasaurolohus;
                StatsSetUp();
                Color colorStats = StatsParasaurolohusMaterial.color;
                colorStats.a = 0;
                StatsParasaurolohusMaterial.color = colorStats;
                StatsParasaurolohusOb.active = true;
                StatsParasaurolohusBodyOb.active = true;
            }

            if (ParasaurolohusDead[ParLoop] && ParasaurolohusObj[ParLoop].active && !StatsParasaurolohusOb.active)
            {
                if (ParasaurolohusFadeDead[ParLoop] > 0)
                    ParasaurolohusFadeDead[ParLoop] -= 0.01f;

                Color color = FadeParasaurolohusMaterial[ParLoop].color;
                color.a = ParasaurolohusFadeDead[ParLoop];
                FadeParasaurolohusMaterial[ParLoop].color = color;

                if (FadeParasaurolohusMaterial[ParLoop].color.a <= 0)
                {
                    ParasaurolohusRndActivateText[ParLoop].text = "0";
                    ParasaurolohusPathTimeText[ParLoop].text = "0";
                    ParasaurolohusNearJeepText[ParLoop].text = "0";
                    ParasaurolohusJunctionText[ParLoop].text = "0";
                    ParasaurolohusRndStateText[ParLoop].text = "0";
                    ParasaurolohusIdleText[ParLoop].text = "0";
                    ParasaurolohusWalkText[ParLoop].text = "0";
                    ParasaurolohusRunText[ParLoop].text = "0";
                    ParasaurolohusDyingText[ParLoop].text = "0";
                    ParasaurolohusAniState[ParLoop] = ParasaurolohusPathAni[ParLoop]["Path"];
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
                    ParasaurolohusFrameSpeed[ParLoop] = 1;
                    ParasaurolohusAnimation[ParLoop]["ParasaurolohusRun"].speed = ParasaurolohusFrameSpeed[ParLoop];
                    ParasaurolohusObj[ParLoop].active = true;
                    ParasaurolohusBodyObj[ParLoop].active = true;
                    ParasaurolohusColObj[ParLoop].active = true;
                    ParasaurolohusPathObj[ParLoop].active = true;
                    if (!LowGradeGame)
                    {
                        ParasaurolohusShadowObj[ParLoop].active = true;
                    }
                    ParasaurolohusPathAni[ParLoop].enabled = true;
                    ParasaurolohusDead[ParLoop] = false;
                    AnimalRespawn();

                    if (MultiplayerGame)
                    {
                        MessageContent = "ParasaurolohusPathTime" + ParLoop;
                        GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, NewRespawnJunctionNo.ToString(), true);
                    }

                    ParasaurolohusPathTime[ParLoop] = NewRespawnJunctionNo;
                    ParasaurolohusSpeed[ParLoop] = ParasaurolohusWalkSpeed;
                    ParasaurolohusAniState[ParLoop].time = ParasaurolohusPathTime[ParLoop];
                    ParasaurolohusAniState[ParLoop].speed = ParasaurolohusSpeed[ParLoop];
                    ParasaurolohusAnimation[ParLoop].Play("ParasaurolohusWalk");
                    ParasaurolohusWalk[ParLoop] = true;
                }
            }
        }
        
        ParasaurolohusBridge();
    }
}
