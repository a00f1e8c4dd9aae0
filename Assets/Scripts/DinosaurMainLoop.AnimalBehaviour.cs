using UnityEngine;

public partial class DinosaurMainLoop : MonoBehaviour
{
    /// <summary>
    /// Lower bounds of the junction windows on the Parasaurolohus path, paired by index with
    /// ParasaurolohusJunctionTimes. A junction is detected when the path time lies strictly between
    /// ParasaurolohusJunctionEntry[i] and ParasaurolohusJunctionTimes[i]; index 0, for example,
    /// covers path times between 39 and 42. There are 34 windows, each a few units wide.
    /// </summary>
    private static readonly float[] ParasaurolohusJunctionEntry = { 39, 47, 57, 67, 89, 97, 105, 137, 143, 150, 187, 231, 252, 265, 273, 293, 297, 319, 333, 350, 355, 363, 368, 375, 399, 537, 491, 575, 519, 601, 453, 629, 456, 657 };
    /// <summary>
    /// Path times at which each junction is taken; the jump happens once the path time passes this
    /// value. Each of these 34 values also appears in exactly one of ParasaurolohusBranchFrom and
    /// ParasaurolohusFixedFrom, so each junction resolves either to a random branch or to a fixed
    /// jump.
    /// </summary>
    private static readonly int[] ParasaurolohusJunctionTimes = { 42, 50, 60, 70, 92, 100, 108, 140, 146, 153, 190, 234, 255, 268, 276, 296, 300, 322, 336, 353, 358, 366, 369, 378, 402, 540, 494, 578, 522, 604, 456, 632, 458, 660 };
    /// <summary>
    /// Junction times that have an optional branch, paired by index with ParasaurolohusBranchTo. On
    /// a roll of 2 or more out of 0 to 5 the path jumps to the matching target; for example
    /// junction 50 jumps to 338.
    /// </summary>
    private static readonly int[] ParasaurolohusBranchFrom = { 42, 50, 60, 70, 92, 100, 108, 146, 153, 268, 296, 336, 300, 353, 494, 522, 456, 458 };
    /// <summary>
    /// Path times to continue from when a branch is taken, one per ParasaurolohusBranchFrom entry
    /// (18 each). Fractional targets such as 192.6 are used as they stand.
    /// </summary>
    private static readonly float[] ParasaurolohusBranchTo = { 380, 338, 360, 325, 256, 142, 192.6f, 236, 204, 278, 370, 1, 42, 368, 542, 580, 606, 634 };
    /// <summary>
    /// Junction times whose jump happens whatever the roll; the matching ParasaurolohusFixedTo
    /// entry overrides the branch-or-stay choice, so junction 140 always continues from 0.
    /// </summary>
    private static readonly int[] ParasaurolohusFixedFrom = { 140, 190, 234, 255, 276, 322, 358, 366, 369, 378, 402, 540, 578, 604, 632, 660 };
    /// <summary>
    /// Path times to continue from for each fixed junction, one per ParasaurolohusFixedFrom entry
    /// (16 each).
    /// </summary>
    private static readonly float[] ParasaurolohusFixedTo = { 0, 80, 311, 80, 311, 44, 286, 278.05f, 56, 114, 302, 404, 520, 454, 482, 518 };

    /// <summary>
    /// Advances all animals by one step. Speeds, turns, fades and sinking are fixed amounts per
    /// call, not scaled by Time.deltaTime, so their real rates follow how often this is called.
    /// Several death blocks return from the whole method when MPIdidKill is false, which skips the
    /// remaining animals and ParasaurolohusBridge for that call.
    /// </summary>
    public virtual void AnimalBehaviourUpdate()
    {
        // A multiplayer passenger runs no animal logic at all, including the text-field inboxes
        // read below.
        if (MultiplayerGame && MPTypePassenger) return;

        // Shared by every raycast in the method; each cast overwrites it.
        RaycastHit hit;

        // Two pterodactyls. Each call runs five phases in order: live flight (only when fully
        // faded in), consuming the dying inbox, sinking while the die clip plays, fading out and
        // respawning once dead, and fading back in after a respawn.
        for (int pterdactylIndex = 0; pterdactylIndex < 2; pterdactylIndex++)
        {
            // Full behaviour needs FadeDead at 1 or more; after a respawn it starts near 0 and the
            // last block of this loop moves the animal until it climbs back to 1.
            if (!PterdactylDead[pterdactylIndex] && !PterdactylDying[pterdactylIndex] && PterdactylFadeDead[pterdactylIndex] >= 1)
            {
                if (PterdactylFlap[pterdactylIndex] || PterdactylGlide[pterdactylIndex] || PterdactylSwoop[pterdactylIndex] || PterdactylAttack[pterdactylIndex])
                {
                    // Moves PterdactylSpeed units along the animal's own forward axis each call.
                    Pterdactyl[pterdactylIndex].position += Pterdactyl[pterdactylIndex].TransformDirection(Vector3.forward * PterdactylSpeed[pterdactylIndex]);

                    // Outside the box x -200..50, z -80..60 the pterodactyl yaws 0.5 degrees per
                    // call while still flying forward, so it curves back inside; a half turn takes
                    // 360 calls.
                    if (Pterdactyl[pterdactylIndex].position.z < -80 || Pterdactyl[pterdactylIndex].position.z > 60 ||
                        Pterdactyl[pterdactylIndex].position.x < -200 || Pterdactyl[pterdactylIndex].position.x > 50)
                    {
                        Vector3 rotation = Pterdactyl[pterdactylIndex].eulerAngles;
                        rotation.y += 0.5f;
                        // Rebuilding the rotation with roll 0 keeps the body level after the yaw
                        // change; the same rebuild follows every yaw change in this method.
                        Pterdactyl[pterdactylIndex].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);
                    }

                    // 1 in 500 chance per call to swap between flapping and gliding; a swooping
                    // pterodactyl never swaps.
                    rndNo = Random.Range(0, 500);

                    if (rndNo == 75 && !PterdactylSwoop[pterdactylIndex])
                    {
                        if (PterdactylFlap[pterdactylIndex])
                        {
                            // The message carries the state being left plus the index, so
                            // "PterdactylFlap0" means pterodactyl 0 stopped flapping and now
                            // glides.
                            if (MultiplayerGame)
                            {
                                MessageContent = "PterdactylFlap" + pterdactylIndex;
                                GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, "1", true);
                            }

                            // Gliding uses PterdactylGlideSpeed; the opposite branch restores
                            // PterdactylFlySpeed.
                            PterdactylAnimation[pterdactylIndex].CrossFade("PteradactylGlide");
                            PterdactylSpeed[pterdactylIndex] = PterdactylGlideSpeed;
                            PterdactylFlap[pterdactylIndex] = false;
                            PterdactylGlide[pterdactylIndex] = true;
                        }
                        else
                        {
                            // "PterdactylGlide" plus the index is sent when leaving the glide for
                            // flapping.
                            if (MultiplayerGame)
                            {
                                MessageContent = "PterdactylGlide" + pterdactylIndex;
                                GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, "1", true);
                            }

                            PterdactylAnimation[pterdactylIndex].CrossFade("PteradactylFlap");
                            PterdactylSpeed[pterdactylIndex] = PterdactylFlySpeed;
                            PterdactylFlap[pterdactylIndex] = true;
                            PterdactylGlide[pterdactylIndex] = false;
                        }
                    }

                    // Starts a swoop once within 30 units of the camera, unless already swooping
                    // or attacking or the blood overlay is running.
                    if (Vector3.Distance(Pterdactyl[pterdactylIndex].position, CameraTransform.position) < 30 &&
                        !PterdactylSwoop[pterdactylIndex] && !PterdactylAttack[pterdactylIndex] && !BloodSlash)
                    {
                        PterdactylAnimation[pterdactylIndex].CrossFade("PteradactylFlap");
                        PterdactylSwoop[pterdactylIndex] = true;
                        PterdactylSpeed[pterdactylIndex] = PterdactylSwoopSpeed;
                        PterdactylFlap[pterdactylIndex] = false;
                        // The face target starts at PterdactylLookAt's position; the swoop block
                        // then pulls it toward the camera a little each call, so the turn is
                        // gradual instead of snapping onto the camera.
                        PterdactylFaceJeep[pterdactylIndex].position = PterdactylLookAt[pterdactylIndex].position;
                        PterdactylScreamSound.Play();
                    }
                }

                // Swoop phase: sink toward the camera until within 2 units, then attack; the
                // heading is re-aimed at the face target every call in both sub-states.
                if (PterdactylSwoop[pterdactylIndex])
                {
                    // Attack begins inside 2 units, only once, and not while the blood overlay
                    // runs.
                    if (Vector3.Distance(Pterdactyl[pterdactylIndex].position, CameraTransform.position) < 2 && !BloodSlash && !PterdactylAttack[pterdactylIndex])
                    {
                        PterdactylAttack[pterdactylIndex] = true;
                        PterdactylAnimation[pterdactylIndex].CrossFade("PteradactylAttack");
                        PterdactylScreamSound.Play();
                        // The approach slows to a random 0.03 to 0.07 units per call.
                        PterdactylSpeed[pterdactylIndex] = Random.Range(0.03f, 0.07f);
                    }

                    if (PterdactylAttack[pterdactylIndex])
                    {
                        // About once in 125 calls the attack speed is re-rolled between 0.038 and
                        // 0.1, which makes the final approach uneven.
                        rndNo = Random.Range(0, 125);
                        if (rndNo == 75) PterdactylSpeed[pterdactylIndex] = Random.Range(0.038f, 0.1f);

                        // A scream plays about once in 600 calls unless one is still playing.
                        rndNo = Random.Range(0, 600);
                        if (rndNo == 75 && !PterdactylScreamSound.isPlaying)
                            PterdactylScreamSound.Play();

                        // Contact under 0.25 units kills the driver. The overlay state is reset to
                        // its starting values, BloodAlpha and image alpha 0, a 64 by 64 inset at
                        // 240,160 and BloodWait 0, and raising BloodSlash blocks most new chases
                        // and attacks in this method while it stays set.
                        if (Vector3.Distance(Pterdactyl[pterdactylIndex].position, CameraTransform.position) < 0.25f && !BloodSlash)
                        {
                            PterdactylSpeed[pterdactylIndex] = 0;
                            BloodAlpha = 0;
                            Color transparent = BloodSlashImage.color;
                            transparent.a = 0;
                            BloodSlashImage.color = transparent;
                            BloodSlash = true;
                            // The inset is reset to the same rectangle in every driver-kill block.
                            BloodSlashImage.pixelInset = new Rect(240, 160, 64, 64);
                            BloodWait = 0;
                            DriverDieSound.Play();
                            // EndBulletCam runs on every driver kill and on each completed kill by
                            // this player.
                            EndBulletCam();
                        }
                    }
                    else
                    {
                        // Swooping but not yet attacking: sink 0.01 units per call, so 1 unit over
                        // 100 calls.
                        Vector3 position = Pterdactyl[pterdactylIndex].position;
                        position.y -= 0.01f;
                        Pterdactyl[pterdactylIndex].position = position;
                    }

                    // The face target moves 2.5% of its remaining gap toward the camera each call;
                    // a 10-unit gap becomes 9.75 after one call. LookAt aims at it, then pitch is
                    // kept and roll dropped.
                    PterdactylFaceJeep[pterdactylIndex].position = Vector3.Lerp(PterdactylFaceJeep[pterdactylIndex].position, CameraTransform.position, 0.025f);
                    Pterdactyl[pterdactylIndex].LookAt(PterdactylFaceJeep[pterdactylIndex]);
                    Vector3 faceRotation = Pterdactyl[pterdactylIndex].eulerAngles;
                    Pterdactyl[pterdactylIndex].rotation = Quaternion.Euler(faceRotation.x, faceRotation.y, 0);
                }

                // Keeps a floor 0.7 above anything on DinosaurLayerMask. The ray is only 0.71
                // long, so it only hits when the body is close, and translating down by
                // hit.distance - 0.7 lifts it when lower: a hit at 0.5 gives -0.2, moving it up
                // 0.2 to sit at 0.7.
                if (Physics.Raycast(Pterdactyl[pterdactylIndex].position, -Vector3.up, out hit, 0.71f, DinosaurLayerMask))
                {
                    distanceToGround = hit.distance - 0.7f;
                    Pterdactyl[pterdactylIndex].Translate(-Vector3.up * distanceToGround, Space.World);
                }
            }

            // The dying inbox is read every call whatever the animal's state; a value of 1 starts
            // the death and is reset to "0" so it is handled once. Other values are left as they
            // are.
            MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(PterdactylDyingText[pterdactylIndex].text);
            if (MPRecieveNo == 1)
            {
                PterdactylDyingText[pterdactylIndex].text = "0";
                StatsWeightText.text = AnimalPterdactylKillWeight;
                // CoinsEarned and StatsWeightText are overwritten, not added to; a pterodactyl is
                // worth 80.
                CoinsEarned = 80;
                PterdactylAnimation[pterdactylIndex].CrossFade("PteradactylDie");
                PterdactylDying[pterdactylIndex] = true;
                // Disabling the collider stops further hits on the dying body.
                PterdactylColObj[pterdactylIndex].active = false;
                PterdactylScreamSound.Play();
            }

            // While the die clip plays the body sinks 0.008 units per call.
            if (!PterdactylDead[pterdactylIndex] && PterdactylDying[pterdactylIndex])
            {
                Vector3 position = Pterdactyl[pterdactylIndex].position;
                position.y -= 0.008f;
                Pterdactyl[pterdactylIndex].position = position;

                // isPlaying turns false once the die clip has finished; only then does dying
                // become dead.
                if (!PterdactylAnimation[pterdactylIndex].isPlaying)
                {
                    PterdactylDead[pterdactylIndex] = true;
                    PterdactylDying[pterdactylIndex] = false;
                    PterdactylShadowObj[pterdactylIndex].active = false;
                    // Each pterodactyl has its own fade material, so lowering its alpha leaves the
                    // single PterdactylMaterial that both normally use untouched.
                    PterdactylRenderer[pterdactylIndex].material = FadePterdactylMaterial[pterdactylIndex];
                    PterdactylFadeDead[pterdactylIndex] = 1;

                    Color fade = FadePterdactylMaterial[pterdactylIndex].color;
                    fade.a = PterdactylFadeDead[pterdactylIndex];
                    FadePterdactylMaterial[pterdactylIndex].color = fade;

                    // When this player did not make the kill the stats view is skipped, but the
                    // return leaves AnimalBehaviourUpdate entirely, so every animal after this one
                    // and ParasaurolohusBridge are not updated in this call.
                    if (!MPIdidKill)
                        return;

                    // The killer's side ends the bullet camera and opens the stats view for a
                    // pterodactyl.
                    EndBulletCam();
                    StatsAnimalNameText.text = AnimalNamePterdactyl;
                    StatsSetUp();

                    Color statsPterdactylMaterialColor = StatsPterdactylMaterial.color;
                    statsPterdactylMaterialColor.a = 0;
                    StatsPterdactylMaterial.color = statsPterdactylMaterialColor;

                    // The stats model starts transparent with its flap clip set to 0.2 seconds and
                    // its objects switched on.
                    StatsPterdactylAnimation["PteradactylFlap"].time = 0.2f;
                    StatsPterdactylOb.active = true;
                    StatsPterdactylBodyOb.active = true;
                }
            }

            // Fade-out waits while StatsPterdactylOb is active, so the corpse stays fully visible
            // until the stats view is closed. FadeDead drops 0.01 per call, reaching 0 from 1 in
            // about 100 calls.
            if (PterdactylDead[pterdactylIndex] && PterdactylRenderer[pterdactylIndex].enabled && !StatsPterdactylOb.active)
            {
                if (PterdactylFadeDead[pterdactylIndex] > 0)
                    PterdactylFadeDead[pterdactylIndex] -= 0.01f;

                Color fade = FadePterdactylMaterial[pterdactylIndex].color;
                fade.a = PterdactylFadeDead[pterdactylIndex];
                FadePterdactylMaterial[pterdactylIndex].color = fade;

                // At zero alpha the pterodactyl is reused rather than destroyed: every state flag,
                // turn and height amount is cleared, collider, renderer and shadow come back, and
                // it flies again with the flap clip at PterdactylFlySpeed.
                if (FadePterdactylMaterial[pterdactylIndex].color.a <= 0)
                {
                    PterdactylHitCount[pterdactylIndex] = 0;
                    PterdactylFlap[pterdactylIndex] = false;
                    PterdactylGlide[pterdactylIndex] = false;
                    PterdactylAttack[pterdactylIndex] = false;
                    PterdactylSwoop[pterdactylIndex] = false;
                    PterdactylFlyLeft[pterdactylIndex] = false;
                    PterdactylFlyRight[pterdactylIndex] = false;
                    PterdactylTurnAm[pterdactylIndex] = 0;
                    PterdactylFlUp[pterdactylIndex] = false;
                    PterdactylFlyDown[pterdactylIndex] = false;
                    PterdactylHeightAm[pterdactylIndex] = 0;
                    PterdactylDying[pterdactylIndex] = false;
                    PterdactylDead[pterdactylIndex] = false;
                    PterdactylColObj[pterdactylIndex].active = true;
                    PterdactylRenderer[pterdactylIndex].enabled = true;
                    PterdactylShadowObj[pterdactylIndex].active = true;
                    // FadeDead is not reset here; it stays near 0, which makes the fade-in block
                    // at the end of the loop take over next call.
                    PterdactylSpeed[pterdactylIndex] = PterdactylFlySpeed;
                    PterdactylAnimation[pterdactylIndex].Play("PteradactylFlap");
                    PterdactylFlap[pterdactylIndex] = true;

                    // When InSuvannah is set a spawn index from 16 to 26 is drawn, otherwise from
                    // 0 to 15; Random.Range with ints excludes the upper bound.
                    if (InSuvannah)
                        rndNo = Random.Range(16, 27);
                    else
                        rndNo = Random.Range(0, 16);

                    Pterdactyl[pterdactylIndex].position = SpawnTransform[(int)rndNo].position;
                    // Re-rolls until the spawn point is at least 50 units from the camera, so a
                    // respawn never appears right beside it.
                    while (Vector3.Distance(Pterdactyl[pterdactylIndex].position, CameraTransform.position) < 50)
                    {
                        if (InSuvannah)
                            rndNo = Random.Range(16, 27);
                        else
                            rndNo = Random.Range(0, 16);
                        Pterdactyl[pterdactylIndex].position = SpawnTransform[(int)rndNo].position;
                    }

                    // Peers receive the spawn index rather than a position, so they look up the
                    // same SpawnTransform.
                    if (MultiplayerGame)
                    {
                        MessageContent = "PterdactylSpawnNo" + pterdactylIndex;
                        GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, rndNo.ToString(), true);
                    }

                    // The chosen point is applied again after the loop, then the height is forced
                    // to 14 so the pterodactyl respawns in the air.
                    Pterdactyl[pterdactylIndex].position = SpawnTransform[(int)rndNo].position;
                    Vector3 position = Pterdactyl[pterdactylIndex].position;
                    position.y = 14;
                    Pterdactyl[pterdactylIndex].position = position;

                    Vector3 rotation = Pterdactyl[pterdactylIndex].eulerAngles;
                    // A random heading of 0 to 360 degrees is added to the current yaw; the
                    // resulting y is broadcast so peers apply the same heading.
                    rotation.y += Random.Range(0f, 360f);

                    if (MultiplayerGame)
                    {
                        MessageContent = "PterdactylRotation" + pterdactylIndex;
                        GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, rotation.y.ToString(), true);
                    }

                    // Pitch is kept from the current rotation and roll set to 0.
                    Pterdactyl[pterdactylIndex].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);
                }
            }

            // Fade-in after a respawn: FadeDead rises 0.05 per call, so from near 0 it reaches 1
            // in about 20 calls. Meanwhile the pterodactyl only drifts forward at its speed, with
            // no turning, ground check or state changes.
            if (!PterdactylDead[pterdactylIndex] && !PterdactylDying[pterdactylIndex] && PterdactylFadeDead[pterdactylIndex] < 1)
            {
                Pterdactyl[pterdactylIndex].position += Pterdactyl[pterdactylIndex].TransformDirection(Vector3.forward * PterdactylSpeed[pterdactylIndex]);

                // The fade material's alpha follows FadeDead until it reaches full opacity.
                if (PterdactylFadeDead[pterdactylIndex] < 1)
                    PterdactylFadeDead[pterdactylIndex] += 0.05f;

                Color fade = FadePterdactylMaterial[pterdactylIndex].color;
                fade.a = PterdactylFadeDead[pterdactylIndex];
                FadePterdactylMaterial[pterdactylIndex].color = fade;

                // At full alpha the shared normal material returns and the next call runs full
                // behaviour.
                if (FadePterdactylMaterial[pterdactylIndex].color.a >= 1)
                    PterdactylRenderer[pterdactylIndex].material = PterdactylMaterial;
            }
        }

        // Two triceratops, following the same phases as the pterodactyls. They walk on the ground,
        // steer around obstacles with three forward rays, charge when the camera comes within 25
        // units, and a death signal only kills after at least 2 accumulated hits.
        for (int triceratopsIndex = 0; triceratopsIndex < 2; triceratopsIndex++)
        {
            // Full behaviour needs a finished fade-in, as for the pterodactyls.
            if (!TriceratopsDead[triceratopsIndex] && !TriceratopsDying[triceratopsIndex] && TriceratopsFadeDead[triceratopsIndex] >= 1)
            {
                if (TriceratopsWalk[triceratopsIndex] || TriceratopsRun[triceratopsIndex])
                {
                    // Walking or running moves forward by TriceratopsSpeed each call; idle
                    // triceratops only turn in place below.
                    Triceratops[triceratopsIndex].position += Triceratops[triceratopsIndex].TransformDirection(Vector3.forward * TriceratopsSpeed[triceratopsIndex]);

                    // Ground snap: the down ray reaches 20 units, and translating down by
                    // hit.distance - 0.7 leaves the body 0.7 above the hit point; a hit at 3 moves
                    // it down 2.3.
                    if (Physics.Raycast(Triceratops[triceratopsIndex].position, -Vector3.up, out hit, 20, DinosaurLayerMask))
                    {
                        distanceToGround = hit.distance - 0.7f;
                        Triceratops[triceratopsIndex].Translate(-Vector3.up * distanceToGround, Space.World);
                    }

                    // DinosaurFaceJeep is shared by all species; the triceratops sets it, but its
                    // own steering below does not read it.
                    DinosaurFaceJeep = true;

                    // Check for collisions and adjust rotation based on forward, left, and right rays
                    if (Physics.Raycast(TriceratopsDirTrans[triceratopsIndex].position, TriceratopsDirTrans[triceratopsIndex].forward, out hit, 5, DinosaurLayerMask))
                    {
                        // A hit within 5 units ahead yaws 0.5 degrees this call and halves a
                        // walking speed; on a miss a walking triceratops gets its full walk speed
                        // back. A running one keeps its speed either way.
                        Vector3 rotation = Triceratops[triceratopsIndex].eulerAngles;
                        rotation.y += 0.5f;
                        Triceratops[triceratopsIndex].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);

                        // Only walking speed is halved; run speed is managed by the run block
                        // below.
                        if (TriceratopsWalk[triceratopsIndex])
                            TriceratopsSpeed[triceratopsIndex] = TriceratopsWalkSpeed / 2;
                    }
                    else if (TriceratopsWalk[triceratopsIndex])
                    {
                        TriceratopsSpeed[triceratopsIndex] = TriceratopsWalkSpeed;
                    }

                    // Similar collision handling for left and right directions
                    if (Physics.Raycast(TriceratopsDirLftTrans[triceratopsIndex].position, TriceratopsDirLftTrans[triceratopsIndex].forward, out hit, 2, DinosaurLayerMask))
                    {
                        // Side rays reach 2 units. Both side rays turn the same way as the forward
                        // ray, +0.5 degrees, so a call in which all three rays hit turns 1.5
                        // degrees.
                        Vector3 rotation = Triceratops[triceratopsIndex].eulerAngles;
                        rotation.y += 0.5f;
                        Triceratops[triceratopsIndex].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);

                        if (TriceratopsWalk[triceratopsIndex])
                            TriceratopsSpeed[triceratopsIndex] = TriceratopsWalkSpeed / 2;
                    }
                    else if (TriceratopsWalk[triceratopsIndex])
                    {
                        TriceratopsSpeed[triceratopsIndex] = TriceratopsWalkSpeed;
                    }

                    // Right-side ray, same 2-unit reach and the same +0.5-degree turn.
                    if (Physics.Raycast(TriceratopsDirRhtTrans[triceratopsIndex].position, TriceratopsDirRhtTrans[triceratopsIndex].forward, out hit, 2, DinosaurLayerMask))
                    {
                        Vector3 rotation = Triceratops[triceratopsIndex].eulerAngles;
                        rotation.y += 0.5f;
                        Triceratops[triceratopsIndex].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);

                        if (TriceratopsWalk[triceratopsIndex])
                            TriceratopsSpeed[triceratopsIndex] = TriceratopsWalkSpeed / 2;
                    }
                    else if (TriceratopsWalk[triceratopsIndex])
                    {
                        TriceratopsSpeed[triceratopsIndex] = TriceratopsWalkSpeed;
                    }

                    // Within 25 units, not already running, and no blood overlay: the triceratops
                    // charges, with the face target starting at TriceratopsLookAt.
                    if (Vector3.Distance(Triceratops[triceratopsIndex].position, CameraTransform.position) < 25 &&
                        !TriceratopsRun[triceratopsIndex] && !BloodSlash)
                    {
                        TriceratopsAnimation[triceratopsIndex].CrossFade("TriceratopsRun");
                        TriceratopsRun[triceratopsIndex] = true;
                        // The run clip starts at quarter speed; the run block raises it 0.01 per
                        // call to 1, which takes about 75 calls.
                        TriceratopsAnimation[triceratopsIndex]["TriceratopsRun"].speed = 0.25f;
                        TriceratopsIdle[triceratopsIndex] = false;
                        TriceratopsWalkLook[triceratopsIndex] = false;
                        TriceratopsWalk[triceratopsIndex] = false;
                        TriceratopsFaceJeep[triceratopsIndex].position = TriceratopsLookAt[triceratopsIndex].position;
                        TriceratopsDieSound.Play();
                    }
                }

                // Run state: speed climbs 0.0025 per call while below 0.08 and not hurt; from 0 it
                // takes 32 calls to reach 0.08.
                if (TriceratopsRun[triceratopsIndex])
                {
                    // A hurt triceratops does not accelerate; the hurt branch slows it instead.
                    if (TriceratopsSpeed[triceratopsIndex] < 0.08f && !TriceratopsHurt[triceratopsIndex])
                        TriceratopsSpeed[triceratopsIndex] += 0.0025f;

                    // Stomp in progress: within 1.75 units the driver dies; if the stomp clip ends
                    // first the triceratops goes back to walking.
                    if (TriceratopsAttack[triceratopsIndex])
                    {
                        if (Vector3.Distance(Triceratops[triceratopsIndex].position, CameraTransform.position) < 1.75f && !BloodSlash)
                        {
                            // After the kill every state flag is cleared and it stands idle at
                            // speed 0 while the blood overlay runs.
                            TriceratopsAnimation[triceratopsIndex].CrossFade("TriceratopsIdle");
                            TriceratopsWalk[triceratopsIndex] = false;
                            TriceratopsRun[triceratopsIndex] = false;
                            TriceratopsIdle[triceratopsIndex] = true;
                            TriceratopsWalkLook[triceratopsIndex] = false;
                            TriceratopsRunRoar[triceratopsIndex] = false;
                            TriceratopsRoar[triceratopsIndex] = false;
                            TriceratopsAttack[triceratopsIndex] = false;
                            TriceratopsHurt[triceratopsIndex] = false;
                            TriceratopsSpeed[triceratopsIndex] = 0;
                            BloodAlpha = 0;

                            Color transparent = BloodSlashImage.color;
                            transparent.a = 0;
                            BloodSlashImage.color = transparent;
                            BloodSlash = true;
                            BloodSlashImage.pixelInset = new Rect(240, 160, 64, 64);
                            BloodWait = 0;
                            DriverDieSound.Play();
                            EndBulletCam();
                        }

                        // isPlaying turns false when the stomp clip ends; the triceratops then
                        // returns to walking at TriceratopsWalkSpeed.
                        if (!TriceratopsAnimation[triceratopsIndex].isPlaying)
                        {
                            TriceratopsAnimation[triceratopsIndex].CrossFade("TriceratopsWalk");
                            TriceratopsWalk[triceratopsIndex] = true;
                            TriceratopsRun[triceratopsIndex] = false;
                            TriceratopsIdle[triceratopsIndex] = false;
                            TriceratopsWalkLook[triceratopsIndex] = false;
                            TriceratopsRunRoar[triceratopsIndex] = false;
                            TriceratopsRoar[triceratopsIndex] = false;
                            TriceratopsAttack[triceratopsIndex] = false;
                            TriceratopsHurt[triceratopsIndex] = false;
                            TriceratopsSpeed[triceratopsIndex] = TriceratopsWalkSpeed;
                        }
                    }
                    else
                    {
                        // Chasing: the run clip speeds up 0.01 per call until it reaches 1.
                        if (TriceratopsAnimation[triceratopsIndex]["TriceratopsRun"].speed < 1)
                            TriceratopsAnimation[triceratopsIndex]["TriceratopsRun"].speed += 0.01f;

                        // Within 1 unit the stomp starts facing the camera at 0.03 units per call;
                        // the 1.75 kill check above then applies on the following calls.
                        if (Vector3.Distance(Triceratops[triceratopsIndex].position, CameraTransform.position) < 1 && !BloodSlash)
                        {
                            TriceratopsAnimation[triceratopsIndex].CrossFade("TriceratopsStomp");
                            Triceratops[triceratopsIndex].LookAt(CameraTransform);
                            TriceratopsSpeed[triceratopsIndex] = 0.03f;
                            TriceratopsAttack[triceratopsIndex] = true;
                            TriceratopsDieSound.Play();
                        }
                        else
                        {
                            // Hurt while running: speed falls 0.0025 per call, clamped at 0, and
                            // running resumes once the idle clip passes 14.2 seconds. The hit
                            // handler starts that clip at 11.1, leaving about 3.1 seconds of clip
                            // time.
                            if (TriceratopsHurt[triceratopsIndex])
                            {
                                if (TriceratopsSpeed[triceratopsIndex] > 0)
                                    TriceratopsSpeed[triceratopsIndex] -= 0.0025f;
                                else
                                    TriceratopsSpeed[triceratopsIndex] = 0;

                                // The recovery puts the run clip back at quarter speed, so it
                                // ramps up again as at the start of a charge.
                                if (TriceratopsAnimation[triceratopsIndex]["TriceratopsIdle"].time > 14.2f)
                                {
                                    TriceratopsAnimation[triceratopsIndex]["TriceratopsRun"].speed = 0.25f;
                                    TriceratopsAnimation[triceratopsIndex].CrossFade("TriceratopsRun");
                                    TriceratopsHurt[triceratopsIndex] = false;
                                }
                            }
                            
                            // While chasing, the sound plays about once in 500 calls unless it is
                            // already playing.
                            rndNo = Random.Range(0, 500);
                            if (rndNo == 100 && !TriceratopsDieSound.isPlaying)
                                TriceratopsDieSound.Play();
                        }
                    }

                    // While hurt the triceratops keeps its heading; otherwise its face target
                    // slides 2.5% per call toward the camera and it turns to face it.
                    if (!TriceratopsHurt[triceratopsIndex])
                    {
                        TriceratopsFaceJeep[triceratopsIndex].position = Vector3.Lerp(TriceratopsFaceJeep[triceratopsIndex].position, CameraTransform.position, 0.025f);
                        Triceratops[triceratopsIndex].LookAt(TriceratopsFaceJeep[triceratopsIndex]);
                        Vector3 rotation = Triceratops[triceratopsIndex].eulerAngles;
                        // Pitch is zeroed here so the animal stays upright when the camera is
                        // higher or lower.
                        rotation.x = 0;
                        Triceratops[triceratopsIndex].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);
                    }
                }
                
                // 1 in 800 chance per call to switch between idle and walk; a running triceratops
                // is never switched.
                rndNo = Random.Range(0, 800);
                
                if (rndNo == 75 && !TriceratopsRun[triceratopsIndex])
                {
                    if (TriceratopsIdle[triceratopsIndex])
                    {
                        if (MultiplayerGame)
                        {
                            MessageContent = "TriceratopsWalk" + triceratopsIndex;
                            GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, "1", true);
                        }

                        TriceratopsAnimation[triceratopsIndex].CrossFade("TriceratopsWalk");
                        TriceratopsIdle[triceratopsIndex] = false;
                        TriceratopsRun[triceratopsIndex] = false;
                        TriceratopsWalk[triceratopsIndex] = true;
                        TriceratopsSpeed[triceratopsIndex] = TriceratopsWalkSpeed;
                        // RayLengthTimes is shared by all species: set to 1 when something starts
                        // walking and to 4 when a raptor or dilophosaurus starts running.
                        RayLengthTimes = 1;
                    }
                    else if (TriceratopsWalk[triceratopsIndex])
                    {
                        if (MultiplayerGame)
                        {
                            MessageContent = "TriceratopsIdle" + triceratopsIndex;
                            GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, "1", true);
                        }

                        TriceratopsAnimation[triceratopsIndex].CrossFade("TriceratopsIdle");
                        TriceratopsWalk[triceratopsIndex] = false;
                        TriceratopsWalkLook[triceratopsIndex] = false;
                        TriceratopsIdle[triceratopsIndex] = true;
                        TriceratopsSpeed[triceratopsIndex] = 0;
                        // Picks 0, 1 or 2 for the idle turn: 0 stands still, 1 turns -0.05 degrees
                        // per call, 2 turns +0.05. The choice is broadcast so peers turn the same
                        // way.
                        TriceratopsChooseLeft[triceratopsIndex] = Random.Range(0, 3);

                        if (MultiplayerGame)
                        {
                            MessageContent = "TriceratopsLeft" + triceratopsIndex;
                            GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, TriceratopsChooseLeft[triceratopsIndex].ToString(), true);
                        }
                    }
                }

                // Idle turning at 0.05 degrees per call takes 7200 calls for a full turn.
                if (TriceratopsIdle[triceratopsIndex])
                {
                    if (TriceratopsChooseLeft[triceratopsIndex] == 1)
                    {
                        Vector3 rotation = Triceratops[triceratopsIndex].eulerAngles;
                        rotation.y -= 0.05f;
                        Triceratops[triceratopsIndex].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);
                    }
                    else if (TriceratopsChooseLeft[triceratopsIndex] == 2)
                    {
                        Vector3 rotation = Triceratops[triceratopsIndex].eulerAngles;
                        rotation.y += 0.05f;
                        Triceratops[triceratopsIndex].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);
                    }
                }
            }

            // Triceratops inbox: 1 is a death signal honoured only with 2 or more hits; 2 adds 3
            // hits and any higher value adds 1. One 2 gives 3 hits so the next 1 kills; two 3s
            // give 2 hits, after which a 1 kills. A 1 arriving with fewer hits is consumed without
            // effect.
            MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(TriceratopsDyingText[triceratopsIndex].text);
            if (MPRecieveNo > 0)
            {
                if (MPRecieveNo == 1)
                {
                    TriceratopsDyingText[triceratopsIndex].text = "0";

                    // A triceratops is worth 100 coins.
                    if (TriceratopsHitCount[triceratopsIndex] >= 2)
                    {
                        StatsWeightText.text = AnimalTriceratopsKillWeight;
                        CoinsEarned = 100;
                        TriceratopsAnimation[triceratopsIndex].CrossFade("TriceratopsDie");
                        TriceratopsDying[triceratopsIndex] = true;
                        TriceratopsDieSound.Play();
                        TriceratopsColObj[triceratopsIndex].active = false;

                        // Raised 0.1 as dying starts; the dying block's ground snap then sets its
                        // height each call.
                        Vector3 position = Triceratops[triceratopsIndex].position;
                        position.y += 0.1f;
                        Triceratops[triceratopsIndex].position = position;
                    }
                }

                // Any value above 1 counts as a hit. An idle or walking triceratops starts
                // charging; one already running plays the idle clip from 11.1 seconds as its hurt
                // pose.
                if (MPRecieveNo > 1)
                {
                    TriceratopsDyingText[triceratopsIndex].text = "0";

                    // Because the ==1 branch above does not change MPRecieveNo, a death signal
                    // never also counts as a hit.
                    if (MPRecieveNo == 2)
                        TriceratopsHitCount[triceratopsIndex] += 3;
                    else
                        TriceratopsHitCount[triceratopsIndex] += 1;

                    TriceratopsDieSound.Play();
                    
                    // The charge starts with the run clip at quarter speed, as a proximity charge
                    // does.
                    if (!TriceratopsRun[triceratopsIndex])
                    {
                        TriceratopsAnimation[triceratopsIndex]["TriceratopsRun"].speed = 0.25f;
                        TriceratopsAnimation[triceratopsIndex].CrossFade("TriceratopsRun");
                        TriceratopsRun[triceratopsIndex] = true;
                        TriceratopsWalk[triceratopsIndex] = false;
                        TriceratopsIdle[triceratopsIndex] = false;
                    }
                    else
                    {
                        // Setting the idle clip to 11.1 seconds before the crossfade lines up with
                        // the 14.2-second recovery check in the run block.
                        TriceratopsAnimation[triceratopsIndex]["TriceratopsIdle"].time = 11.1f;
                        TriceratopsAnimation[triceratopsIndex].CrossFade("TriceratopsIdle");
                        TriceratopsHurt[triceratopsIndex] = true;
                    }
                }
            }

            // Dying: keep snapping to the ground each call until the die clip stops, then mark
            // dead and switch to the fade material at alpha 1.
            if (!TriceratopsDead[triceratopsIndex] && TriceratopsDying[triceratopsIndex])
            {
                if (Physics.Raycast(Triceratops[triceratopsIndex].position, -Vector3.up, out hit, 20, DinosaurLayerMask))
                {
                    distanceToGround = hit.distance - 0.7f;
                    Triceratops[triceratopsIndex].Translate(-Vector3.up * distanceToGround, Space.World);
                }
                
                // Only after the die clip has fully played does the animal count as dead and start
                // its shadowless fade.
                if (!TriceratopsAnimation[triceratopsIndex].isPlaying)
                {
                    TriceratopsDead[triceratopsIndex] = true;
                    TriceratopsDying[triceratopsIndex] = false;
                    TriceratopsShadowObj[triceratopsIndex].active = false;
                    TriceratopsRenderer[triceratopsIndex].material = FadeTriceratopsMaterial[triceratopsIndex];
                    TriceratopsFadeDead[triceratopsIndex] = 1;

                    Color fade = FadeTriceratopsMaterial[triceratopsIndex].color;
                    fade.a = 1;
                    FadeTriceratopsMaterial[triceratopsIndex].color = fade;

                    // As with the pterodactyl, this return leaves the whole method when this
                    // player did not make the kill.
                    if (!MPIdidKill)
                        return;

                    // The killer's side opens the stats view with a transparent stats model and
                    // its idle clip at 0.2 seconds.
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
            
            // Fade-out waits until the stats view is closed, then lowers FadeDead 0.01 per call,
            // about 100 calls from 1 to 0.
            if (TriceratopsDead[triceratopsIndex] && TriceratopsRenderer[triceratopsIndex].enabled && !StatsTriceratopsOb.active)
            {
                if (TriceratopsFadeDead[triceratopsIndex] > 0)
                    TriceratopsFadeDead[triceratopsIndex] -= 0.01f;

                Color fade = FadeTriceratopsMaterial[triceratopsIndex].color;
                fade.a = TriceratopsFadeDead[triceratopsIndex];
                FadeTriceratopsMaterial[triceratopsIndex].color = fade;

                // At zero alpha the triceratops is reset and respawned walking. Unlike the
                // pterodactyl its height is not forced; the ground snap in the fade-in block
                // places it.
                if (FadeTriceratopsMaterial[triceratopsIndex].color.a <= 0)
                {
                    TriceratopsHitCount[triceratopsIndex] = 0;
                    TriceratopsWalk[triceratopsIndex] = false;
                    TriceratopsRun[triceratopsIndex] = false;
                    TriceratopsIdle[triceratopsIndex] = false;
                    TriceratopsWalkLook[triceratopsIndex] = false;
                    TriceratopsRunRoar[triceratopsIndex] = false;
                    TriceratopsRoar[triceratopsIndex] = false;
                    TriceratopsAttack[triceratopsIndex] = false;
                    TriceratopsHurt[triceratopsIndex] = false;
                    TriceratopsDying[triceratopsIndex] = false;
                    TriceratopsDead[triceratopsIndex] = false;
                    TriceratopsColObj[triceratopsIndex].active = true;
                    TriceratopsFrameSpeed[triceratopsIndex] = 1;
                    TriceratopsSpeed[triceratopsIndex] = TriceratopsWalkSpeed;
                    TriceratopsChooseLeft[triceratopsIndex] = 0;
                    TriceratopsAnimation[triceratopsIndex].Play("TriceratopsWalk");
                    TriceratopsWalk[triceratopsIndex] = true;
                    RayLengthTimes = 1;

                    // Same spawn ranges and 50-unit distance rule as the pterodactyl respawn.
                    if (InSuvannah)
                        rndNo = Random.Range(16, 27);
                    else
                        rndNo = Random.Range(0, 16);

                    Triceratops[triceratopsIndex].position = SpawnTransform[(int)rndNo].position;
                    // Re-rolls until the chosen point is at least 50 units from the camera.
                    while (Vector3.Distance(Triceratops[triceratopsIndex].position, CameraTransform.position) < 50)
                    {
                        if (InSuvannah)
                            rndNo = Random.Range(16, 27);
                        else
                            rndNo = Random.Range(0, 16);
                        Triceratops[triceratopsIndex].position = SpawnTransform[(int)rndNo].position;
                    }
                    // The final point is applied again after the loop, then its index is broadcast
                    // as "TriceratopsSpawnNo" plus the index.
                    Triceratops[triceratopsIndex].position = SpawnTransform[(int)rndNo].position;
                    if (MultiplayerGame)
                    {
                        MessageContent = $"TriceratopsSpawnNo{triceratopsIndex}";
                        GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, rndNo.ToString(), true);
                    }
                    // A random 0 to 360 degree yaw is added and the result broadcast before it is
                    // applied.
                    Vector3 rotation = Triceratops[triceratopsIndex].eulerAngles;
                    rotation.y += Random.Range(0f, 360f);

                    if (MultiplayerGame)
                    {
                        MessageContent = $"TriceratopsRotation{triceratopsIndex}";
                        GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, rotation.y.ToString(), true);
                    }

                    Triceratops[triceratopsIndex].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);

                }
            }

            // Fade-in after a respawn: it walks forward at walk speed and snaps to the ground
            // while FadeDead rises 0.05 per call, about 20 calls, without steering or state
            // changes.
            if (!TriceratopsDead[triceratopsIndex] && !TriceratopsDying[triceratopsIndex] && TriceratopsFadeDead[triceratopsIndex] < 1)
            {
                Triceratops[triceratopsIndex].position += Triceratops[triceratopsIndex].TransformDirection(Vector3.forward * TriceratopsSpeed[triceratopsIndex]);

                if (Physics.Raycast(Triceratops[triceratopsIndex].position, -Vector3.up, out hit, 20, DinosaurLayerMask))
                {
                    distanceToGround = hit.distance - 0.7f;
                    Triceratops[triceratopsIndex].Translate(-Vector3.up * distanceToGround, Space.World);
                }

                // The fade material alpha follows FadeDead each call.
                if (TriceratopsFadeDead[triceratopsIndex] < 1)
                    TriceratopsFadeDead[triceratopsIndex] += 0.05f;

                Color fade = FadeTriceratopsMaterial[triceratopsIndex].color;
                fade.a = TriceratopsFadeDead[triceratopsIndex];
                FadeTriceratopsMaterial[triceratopsIndex].color = fade;

                // At full alpha the shared TriceratopsMaterial returns and full behaviour resumes
                // next call.
                if (FadeTriceratopsMaterial[triceratopsIndex].color.a >= 1)
                {
                    TriceratopsRenderer[triceratopsIndex].material = TriceratopsMaterial;
                }
            }
        }
        
        // A single T-Rex (index 0 only), following the triceratops pattern with a body offset of
        // 1.375, a distance-scaled footstep sound, roar bursts while running, and a death signal
        // honoured only after 4 hits.
        for (int tRexIndex = 0; tRexIndex < 1; tRexIndex++)
        {
            // Full behaviour needs a finished fade-in.
            if (!TRexDead[tRexIndex] && !TRexDying[tRexIndex] && TRexFadeDead[tRexIndex] >= 1)
            {
                if (TRexWalk[tRexIndex] || TRexRun[tRexIndex])
                {
                    TRex[tRexIndex].position += TRex[tRexIndex].TransformDirection(Vector3.forward * TRexSpeed[tRexIndex]);

                    if (Physics.Raycast(TRex[tRexIndex].position, -Vector3.up, out hit, 20, DinosaurLayerMask))
                    {
                        // A hit at 3 moves the T-Rex down 1.625, leaving it 1.375 above the hit
                        // point.
                        distanceToGround = hit.distance - 1.375f;
                        TRex[tRexIndex].Translate(-Vector3.up * distanceToGround, Space.World);
                    }

                    // Shared flag, set here and not read by the T-Rex steering.
                    DinosaurFaceJeep = true;

                    // Checking for collisions via Raycasts for movement adjustments
                    if (Physics.Raycast(TRexDirTrans[tRexIndex].position, TRexDirTrans[tRexIndex].forward, out hit, 5, DinosaurLayerMask))
                    {
                        // Forward ray reaches 5 units; a hit yaws 0.5 degrees and halves a walking
                        // speed, a miss restores full walk speed while walking.
                        Vector3 rotation = TRex[tRexIndex].eulerAngles;
                        rotation.y += 0.5f;
                        TRex[tRexIndex].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);

                        if (TRexWalk[tRexIndex])
                            TRexSpeed[tRexIndex] = TRexWalkSpeed / 2;
                    }
                    else if (TRexWalk[tRexIndex])
                    {
                        TRexSpeed[tRexIndex] = TRexWalkSpeed;
                    }

                    // Further directional ray checks for collision adjustments
                    if (Physics.Raycast(TRexDirLftTrans[tRexIndex].position, TRexDirLftTrans[tRexIndex].forward, out hit, 2, DinosaurLayerMask))
                    {
                        Vector3 rotation = TRex[tRexIndex].eulerAngles;
                        rotation.y += 0.5f;
                        TRex[tRexIndex].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);

                        if (TRexWalk[tRexIndex])
                            TRexSpeed[tRexIndex] = TRexWalkSpeed / 2;
                    }
                    else if (TRexWalk[tRexIndex])
                    {
                        TRexSpeed[tRexIndex] = TRexWalkSpeed;
                    }

                    if (Physics.Raycast(TRexDirRhtTrans[tRexIndex].position, TRexDirRhtTrans[tRexIndex].forward, out hit, 2, DinosaurLayerMask))
                    {
                        Vector3 rotation = TRex[tRexIndex].eulerAngles;
                        rotation.y += 0.5f;
                        TRex[tRexIndex].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);

                        if (TRexWalk[tRexIndex])
                            TRexSpeed[tRexIndex] = TRexWalkSpeed / 2;
                    }
                    else if (TRexWalk[tRexIndex])
                    {
                        TRexSpeed[tRexIndex] = TRexWalkSpeed;
                    }
                    
                    // Footstep sound while walking or running and no blood overlay: distance is
                    // capped at 200, volume falls 0.005 per unit and the walking pitch rises
                    // 0.0025 per unit. At 100 units volume is 0.5 and pitch 0.75; at 200 volume is
                    // 0 and pitch 1.0; running pitch is fixed at 1.2.
                    if (!BloodSlash)
                    {
                        distanceTRex = Vector3.Distance(TRex[tRexIndex].position, CameraTransform.position);

                        if (!TRexWalkSound.isPlaying)
                            TRexWalkSound.Play();
                            
                        // The cap keeps the volume from going below 0.
                        if (distanceTRex > 200)
                            distanceTRex = 200;

                        // Volume is 1 next to the camera and reaches 0 at the 200-unit cap.
                        TRexWalkSound.volume = 1 - (distanceTRex * 0.005f);
                        if (TRexWalk[tRexIndex])
                            TRexWalkSound.pitch = 0.5f + (distanceTRex * 0.0025f);
                        else
                            TRexWalkSound.pitch = 1.2f;
                    }
                    
                    // Charge within 25 units: the speed jumps straight to TRexRunSpeed and the run
                    // clip starts at quarter speed.
                    if (Vector3.Distance(TRex[tRexIndex].position, CameraTransform.position) < 25 &&
                        !TRexRun[tRexIndex] && !BloodSlash)
                    {
                        if (!TRexWalkSound.isPlaying)
                            TRexWalkSound.Play();
                            
                        TRexAnimation[tRexIndex].CrossFade("TRexRun");
                        TRexRun[tRexIndex] = true;
                        TRexAnimation[tRexIndex]["TRexRun"].speed = 0.25f;
                        // Unlike the triceratops, the T-Rex starts its charge at its run speed
                        // rather than accelerating from walk speed.
                        TRexSpeed[tRexIndex] = TRexRunSpeed;
                        TRexIdle[tRexIndex] = false;
                        TRexWalkLook[tRexIndex] = false;
                        TRexWalk[tRexIndex] = false;
                        TRexFaceJeep[tRexIndex].position = TRexLookAt[tRexIndex].position;
                        TRexDieSound.Play();
                    }
                }
                    
                // Run state: speed climbs 0.0025 per call while below 0.1 and not hurt.
                if (TRexRun[tRexIndex])
                {
                    if (TRexSpeed[tRexIndex] < 0.1f && !TRexHurt[tRexIndex])
                        TRexSpeed[tRexIndex] += 0.0025f;

                    // Attack in progress: within 2 units the driver dies, the footstep sound stops
                    // and the T-Rex is left idle at speed 0.
                    if (TRexAttack[tRexIndex])
                    {
                        if (Vector3.Distance(TRex[tRexIndex].position, CameraTransform.position) < 2 && !BloodSlash)
                        {
                            // Stopping the walk sound here keeps it from playing while the T-Rex
                            // stands idle over the kill.
                            TRexWalkSound.Stop();
                            TRexAnimation[tRexIndex].CrossFade("TRexIdle");
                            TRexWalk[tRexIndex] = false;
                            TRexRun[tRexIndex] = false;
                            TRexIdle[tRexIndex] = true;
                            TRexWalkLook[tRexIndex] = false;
                            TRexRunRoar[tRexIndex] = false;
                            TRexRoar[tRexIndex] = false;
                            TRexAttack[tRexIndex] = false;
                            TRexHurt[tRexIndex] = false;
                            TRexSpeed[tRexIndex] = 0;
                            BloodAlpha = 0;

                            Color transparent = BloodSlashImage.color;
                            transparent.a = 0;
                            BloodSlashImage.color = transparent;
                            BloodSlash = true;
                            BloodSlashImage.pixelInset = new Rect(240, 160, 64, 64);
                            BloodWait = 0;
                            DriverDieSound.Play();
                            EndBulletCam();
                        }
                    }
                    else
                    {
                        if (TRexAnimation[tRexIndex]["TRexRun"].speed < 1)
                            TRexAnimation[tRexIndex]["TRexRun"].speed += 0.01f;

                        // Within 2.1 units the attack clip starts facing the camera at 0.03 units
                        // per call; the kill check above uses 2, so the T-Rex closes the last 0.1
                        // units while attacking.
                        if (Vector3.Distance(TRex[tRexIndex].position, CameraTransform.position) < 2.1f && !BloodSlash)
                        {
                            TRexAnimation[tRexIndex].CrossFade("TRexAttack");
                            TRex[tRexIndex].LookAt(CameraTransform);
                            TRexSpeed[tRexIndex] = 0.03f;
                            TRexAttack[tRexIndex] = true;
                            TRexRunRoarSound.Play();
                        }
                        else
                        {
                            // Hurt: speed falls 0.0025 per call to 0, and running resumes once the
                            // TRexRunHurt clip passes 2.7 seconds.
                            if (TRexHurt[tRexIndex])
                            {
                                if (TRexSpeed[tRexIndex] > 0)
                                    TRexSpeed[tRexIndex] -= 0.0025f;
                                else
                                    TRexSpeed[tRexIndex] = 0;

                                // Recovery puts the run clip back at quarter speed so it ramps up
                                // again.
                                if (TRexAnimation[tRexIndex]["TRexRunHurt"].time > 2.7f)
                                {
                                    TRexAnimation[tRexIndex]["TRexRun"].speed = 0.25f;
                                    TRexAnimation[tRexIndex].CrossFade("TRexRun");
                                    TRexHurt[tRexIndex] = false;
                                }
                            }
                            else if (TRexRunRoar[tRexIndex])
                            {
                                // Roar burst: the run-roar clip stays while the roar sound plays,
                                // and the plain run clip returns once it stops.
                                if (!TRexRunRoarSound.isPlaying)
                                {
                                    TRexAnimation[tRexIndex].CrossFade("TRexRun");
                                    TRexRunRoar[tRexIndex] = false;
                                }
                            }
                            else
                            {
                                // Otherwise 1 in 175 chance per call to start a roar when none is
                                // playing.
                                rndNo = Random.Range(0, 175);
                                if (rndNo == 100 && !TRexRunRoarSound.isPlaying)
                                {
                                    TRexAnimation[tRexIndex].CrossFade("TRexRunRoar");
                                    TRexRunRoar[tRexIndex] = true;
                                    TRexRunRoarSound.Play();
                                }
                            }
                        }
                    }

                    // Steering toward the camera runs on every running call, also while hurt or
                    // attacking, unlike the triceratops; pitch and roll are zeroed.
                    TRexFaceJeep[tRexIndex].position = Vector3.Lerp(TRexFaceJeep[tRexIndex].position, CameraTransform.position, 0.025f);
                    TRex[tRexIndex].LookAt(TRexFaceJeep[tRexIndex]);
                    Vector3 rotation = TRex[tRexIndex].eulerAngles;
                    rotation.x = 0;
                    TRex[tRexIndex].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);
                }
                    
                // 1 in 175 chance per call for a walking T-Rex to toggle between the plain and the
                // looking walk clip.
                rndNo = Random.Range(0, 175);
                if (TRexWalk[tRexIndex] && rndNo == 100)
                {
                    if (!TRexWalkLook[tRexIndex])
                    {
                        TRexAnimation[tRexIndex].CrossFade("TRexLookWalk");
                        TRexWalkLook[tRexIndex] = true;
                    }
                    else
                    {
                        TRexAnimation[tRexIndex].CrossFade("TRexWalk");
                        TRexWalkLook[tRexIndex] = false;
                    }
                }

                // 1 in 800 chance per call to toggle idle and walk when not running, with the same
                // broadcasts as the triceratops.
                rndNo = Random.Range(0, 800);
                if (rndNo == 75 && !TRexRun[tRexIndex])
                {
                    if (TRexIdle[tRexIndex])
                    {
                        if (MultiplayerGame)
                        {
                            MessageContent = "TRexWalk" + tRexIndex;
                            GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, "1", true);
                        }

                        TRexAnimation[tRexIndex].CrossFade("TRexWalk");
                        TRexIdle[tRexIndex] = false;
                        TRexRun[tRexIndex] = false;
                        TRexWalk[tRexIndex] = true;
                        TRexSpeed[tRexIndex] = TRexWalkSpeed;
                        RayLengthTimes = 1;
                    }
                    else if (TRexWalk[tRexIndex])
                    {
                        if (MultiplayerGame)
                        {
                            MessageContent = "TRexIdle" + tRexIndex;
                            GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, "1", true);
                        }

                        TRexAnimation[tRexIndex].CrossFade("TRexIdle");
                        TRexWalk[tRexIndex] = false;
                        TRexWalkLook[tRexIndex] = false;
                        TRexIdle[tRexIndex] = true;
                        TRexSpeed[tRexIndex] = 0;
                        TRexChooseLeft[tRexIndex] = Random.Range(0, 3);

                        if (MultiplayerGame)
                        {
                            MessageContent = "TRexLeft" + tRexIndex;
                            GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, TRexChooseLeft[tRexIndex].ToString(), true);
                        }

                        // Going idle also stops the footstep sound; it is restarted by the sound
                        // block the next time the T-Rex walks.
                        TRexWalkSound.Stop();
                    }
                }

                // Idle turning: 1 turns -0.05 degrees per call, 2 turns +0.05, 0 stands still.
                if (TRexIdle[tRexIndex])
                {
                    if (TRexChooseLeft[tRexIndex] == 1)
                    {
                        Vector3 rotation = TRex[tRexIndex].eulerAngles;
                        rotation.y -= 0.05f;
                        TRex[tRexIndex].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);
                    }
                    else if (TRexChooseLeft[tRexIndex] == 2)
                    {
                        Vector3 rotation = TRex[tRexIndex].eulerAngles;
                        rotation.y += 0.05f;
                        TRex[tRexIndex].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);
                    }
                }
            }

            // T-Rex inbox: death needs 4 or more hits; 2 adds 3 hits and any higher value adds 1,
            // so one 2 plus one 3 (4 hits) or two 2s (6 hits) make the next 1 lethal. Each hit
            // plays the roar.
            MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(TRexDyingText[tRexIndex].text);
            if (MPRecieveNo > 0)
            {
                if (MPRecieveNo == 1)
                {
                    TRexDyingText[tRexIndex].text = "0";

                    // A T-Rex is worth 150 coins; the footstep sound stops as the die clip starts.
                    if (TRexHitCount[tRexIndex] >= 4)
                    {
                        StatsWeightText.text = AnimalTRexKillWeight;
                        CoinsEarned = 150;
                        TRexAnimation[tRexIndex].CrossFade("TRexDie");
                        TRexWalkSound.Stop();
                        TRexDying[tRexIndex] = true;
                        TRexDieSound.Play();
                        TRexColObj[tRexIndex].active = false;

                        Vector3 position = TRex[tRexIndex].position;
                        position.y += 0.1f;
                        TRex[tRexIndex].position = position;
                    }
                }

                if (MPRecieveNo > 1)
                {
                    TRexDyingText[tRexIndex].text = "0";

                    // Hit weights match the triceratops: 2 adds 3, anything above 2 adds 1.
                    if (MPRecieveNo == 2)
                        TRexHitCount[tRexIndex] += 3;
                    else
                        TRexHitCount[tRexIndex] += 1;

                    TRexRunRoarSound.Play();
                    // A hit on an idle or walking T-Rex starts a charge at quarter clip speed.
                    if (!TRexRun[tRexIndex])
                    {
                        TRexAnimation[tRexIndex]["TRexRun"].speed = 0.25f;
                        TRexAnimation[tRexIndex].CrossFade("TRexRun");
                        TRexRun[tRexIndex] = true;
                        TRexWalk[tRexIndex] = false;
                        TRexIdle[tRexIndex] = false;
                    }
                    else
                    {
                        // A hit while already running plays the hurt clip; the run block ends it
                        // after 2.7 seconds.
                        TRexAnimation[tRexIndex].CrossFade("TRexRunHurt");
                        TRexHurt[tRexIndex] = true;
                    }
                }
            }

            // Dying: keep snapping to the ground with the 1.375 offset until the die clip stops.
            if (!TRexDead[tRexIndex] && TRexDying[tRexIndex])
            {
                if (Physics.Raycast(TRex[tRexIndex].position, -Vector3.up, out hit, 20, DinosaurLayerMask))
                {
                    distanceToGround = hit.distance - 1.375f;
                    TRex[tRexIndex].Translate(-Vector3.up * distanceToGround, Space.World);
                }

                // Once the clip stops the T-Rex is dead, its shadow off and its fade material at
                // alpha 1.
                if (!TRexAnimation[tRexIndex].isPlaying)
                {
                    TRexDead[tRexIndex] = true;
                    TRexDying[tRexIndex] = false;
                    TRexShadowObj[tRexIndex].active = false;
                    TRexRenderer[tRexIndex].material = FadeTRexMaterial[tRexIndex];
                    TRexFadeDead[tRexIndex] = 1;

                    Color fade = FadeTRexMaterial[tRexIndex].color;
                    fade.a = TRexFadeDead[tRexIndex];
                    FadeTRexMaterial[tRexIndex].color = fade;

                    // Returns from the whole method when this player did not make the kill.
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

            // Fade-out waits for the stats view to close, then lowers FadeDead 0.01 per call,
            // about 100 calls.
            if (TRexDead[tRexIndex] && TRexRenderer[tRexIndex].enabled && !StatsTRexOb.active)
            {
                if (TRexFadeDead[tRexIndex] > 0)
                    TRexFadeDead[tRexIndex] -= 0.01f;

                Color fade = FadeTRexMaterial[tRexIndex].color;
                fade.a = TRexFadeDead[tRexIndex];
                FadeTRexMaterial[tRexIndex].color = fade;

                // At zero alpha the T-Rex is reset to walking and respawned with the same spawn
                // ranges and 50-unit rule as the other species.
                if (FadeTRexMaterial[tRexIndex].color.a <= 0)
                {
                    TRexHitCount[tRexIndex] = 0;
                    TRexWalk[tRexIndex] = false;
                    TRexRun[tRexIndex] = false;
                    TRexIdle[tRexIndex] = false;
                    TRexWalkLook[tRexIndex] = false;
                    TRexRunRoar[tRexIndex] = false;
                    TRexRoar[tRexIndex] = false;
                    TRexAttack[tRexIndex] = false;
                    TRexHurt[tRexIndex] = false;
                    TRexDying[tRexIndex] = false;
                    TRexDead[tRexIndex] = false;
                    TRexColObj[tRexIndex].active = true;
                    TRexFrameSpeed[tRexIndex] = 1;
                    TRexSpeed[tRexIndex] = TRexWalkSpeed;
                    TRexChooseLeft[tRexIndex] = 0;
                    TRexAnimation[tRexIndex].Play("TRexWalk");
                    TRexWalk[tRexIndex] = true;
                    RayLengthTimes = 1;

                    if (InSuvannah)
                        rndNo = Random.Range(16, 27);
                    else
                        rndNo = Random.Range(0, 16);

                    // Re-rolls until the point is at least 50 units from the camera.
                    TRex[tRexIndex].position = SpawnTransform[(int)rndNo].position;
                    while (Vector3.Distance(TRex[tRexIndex].position, CameraTransform.position) < 50)
                    {
                        if (InSuvannah)
                            rndNo = Random.Range(16, 27);
                        else
                            rndNo = Random.Range(0, 16);
                        TRex[tRexIndex].position = SpawnTransform[(int)rndNo].position;
                    }
                    // The final point is applied again and its index broadcast as "TRexSpawnNo"
                    // plus the index.
                    TRex[tRexIndex].position = SpawnTransform[(int)rndNo].position;

                    if (MultiplayerGame)
                    {
                        MessageContent = $"TRexSpawnNo{tRexIndex}";
                        GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, rndNo.ToString(), true);
                    }

                    // A random 0 to 360 degree yaw is added and broadcast before it is applied.
                    Vector3 rotation = TRex[tRexIndex].eulerAngles;
                    rotation.y += Random.Range(0f, 360f);

                    if (MultiplayerGame)
                    {
                        MessageContent = $"TRexRotation{tRexIndex}";
                        GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, rotation.y.ToString(), true);
                    }

                    TRex[tRexIndex].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);
                }
            }
            
            // Fade-in after a respawn: walk forward and snap to the ground while FadeDead rises
            // 0.05 per call, about 20 calls, then the shared TRexMaterial returns.
            if (!TRexDead[tRexIndex] && !TRexDying[tRexIndex] && TRexFadeDead[tRexIndex] < 1)
            {
                TRex[tRexIndex].position += TRex[tRexIndex].TransformDirection(Vector3.forward * TRexSpeed[tRexIndex]);

                if (Physics.Raycast(TRex[tRexIndex].position, -Vector3.up, out hit, 20, DinosaurLayerMask))
                {
                    distanceToGround = hit.distance - 1.375f;
                    TRex[tRexIndex].Translate(-Vector3.up * distanceToGround, Space.World);
                }

                if (TRexFadeDead[tRexIndex] < 1)
                    TRexFadeDead[tRexIndex] += 0.05f;

                Color fade = FadeTRexMaterial[tRexIndex].color;
                fade.a = TRexFadeDead[tRexIndex];
                FadeTRexMaterial[tRexIndex].color = fade;

                if (FadeTRexMaterial[tRexIndex].color.a >= 1)
                {
                    TRexRenderer[tRexIndex].material = TRexMaterial;
                }
            }
        }
        
        // Three raptors acting as a pack: alerting one, by coming within 20 units, a leap, a run
        // signal or a death, puts each living raptor that is not already running into a run. Their
        // obstacle rays are shorter, 3 ahead and 1.5 to the sides, any death signal kills at once,
        // and they respawn together only after all three have faded out.
        for (int raptorIndex = 0; raptorIndex < 3; raptorIndex++)
        {
            if (!RaptorDead[raptorIndex] && !RaptorDying[raptorIndex] && RaptorFadeDead[raptorIndex] >= 1)
            {
                // Attacking raptors are moved by the attack block below instead, so this block
                // skips them.
                if ((RaptorWalk[raptorIndex] || RaptorRun[raptorIndex]) && !RaptorAttack[raptorIndex])
                {
                    Raptor[raptorIndex].position += Raptor[raptorIndex].TransformDirection(Vector3.forward * RaptorSpeed[raptorIndex]);

                    if (Physics.Raycast(Raptor[raptorIndex].position, -Vector3.up, out hit, 20, DinosaurLayerMask))
                    {
                        // Offset 0.55: a hit at 2 moves the raptor down 1.45.
                        distanceToGround = hit.distance - 0.55f;
                        Raptor[raptorIndex].Translate(-Vector3.up * distanceToGround, Space.World);
                    }

                    // Set before the obstacle rays; any hit below clears it for the rest of this
                    // call.
                    DinosaurFaceJeep = true;

                    if (Physics.Raycast(RaptorDirTrans[raptorIndex].position, RaptorDirTrans[raptorIndex].forward, out hit, 3, DinosaurLayerMask))
                    {
                        Vector3 rotation = Raptor[raptorIndex].eulerAngles;
                        rotation.y += 0.5f;
                        Raptor[raptorIndex].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);

                        if (RaptorWalk[raptorIndex])
                            RaptorSpeed[raptorIndex] = RaptorWalkSpeed / 2;
                        // Clearing the shared flag on an obstacle hit skips the steering toward
                        // the camera later this call, so the 0.5-degree avoidance turn is not
                        // turned straight back.
                        DinosaurFaceJeep = false;
                    }
                    else if (RaptorWalk[raptorIndex])
                    {
                        RaptorSpeed[raptorIndex] = RaptorWalkSpeed;
                    }

                    if (Physics.Raycast(RaptorDirLftTrans[raptorIndex].position, RaptorDirLftTrans[raptorIndex].forward, out hit, 1.5f, DinosaurLayerMask))
                    {
                        Vector3 rotation = Raptor[raptorIndex].eulerAngles;
                        rotation.y += 0.5f;
                        Raptor[raptorIndex].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);

                        if (RaptorWalk[raptorIndex])
                            RaptorSpeed[raptorIndex] = RaptorWalkSpeed / 2;
                        DinosaurFaceJeep = false;
                    }
                    else if (RaptorWalk[raptorIndex])
                    {
                        RaptorSpeed[raptorIndex] = RaptorWalkSpeed;
                    }

                    if (Physics.Raycast(RaptorDirRhtTrans[raptorIndex].position, RaptorDirRhtTrans[raptorIndex].forward, out hit, 1.5f, DinosaurLayerMask))
                    {
                        Vector3 rotation = Raptor[raptorIndex].eulerAngles;
                        rotation.y += 0.5f;
                        Raptor[raptorIndex].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);

                        if (RaptorWalk[raptorIndex])
                            RaptorSpeed[raptorIndex] = RaptorWalkSpeed / 2;
                        DinosaurFaceJeep = false;
                    }
                    else if (RaptorWalk[raptorIndex])
                    {
                        RaptorSpeed[raptorIndex] = RaptorWalkSpeed;
                    }

                    // Within 20 units, not already running, and no blood overlay: the raptor
                    // starts running with its face target at RaptorLookAt.
                    if (Vector3.Distance(Raptor[raptorIndex].position, CameraTransform.position) < 20 &&
                        !RaptorRun[raptorIndex] && !BloodSlash)
                    {
                        RaptorAnimation[raptorIndex].CrossFade("RaptorRun");
                        RaptorDieSound.Play();
                        RaptorRun[raptorIndex] = true;
                        // RayLengthTimes is set to 4 whenever a raptor starts running.
                        RayLengthTimes = 4;
                        RaptorIdle[raptorIndex] = false;
                        RaptorWalkLook[raptorIndex] = false;
                        RaptorWalk[raptorIndex] = false;
                        RaptorRunLeap[raptorIndex] = false;
                        RaptorFaceJeep[raptorIndex].position = RaptorLookAt[raptorIndex].position;
                    }
                    
                }
                
                // Run state: speed climbs 0.0025 per call while below 0.09, then exactly one of
                // leap, attack, start attack or chase applies.
                if (RaptorRun[raptorIndex])
                {
                    if (RaptorSpeed[raptorIndex] < 0.09f)
                        RaptorSpeed[raptorIndex] += 0.0025f;

                    if (RaptorRunLeap[raptorIndex])
                    {
                        // After 0.7 seconds of leap clip the speed loses 0.001 per call, partly
                        // offsetting the climb above; when the leap clip ends the run clip
                        // returns.
                        if (RaptorAnimation[raptorIndex]["RaptorRunLeap"].time > 0.7f)
                            RaptorSpeed[raptorIndex] -= 0.001f;

                        if (!RaptorAnimation[raptorIndex].isPlaying)
                        {
                            RaptorAnimation[raptorIndex].CrossFade("RaptorRun");
                            RaptorRunLeap[raptorIndex] = false;
                        }
                    }
                    else if (RaptorAttack[raptorIndex])
                    {
                        // Attack lunge: with the climb above still applied below 0.09, the net
                        // change is +0.00175 per call before 0.5 seconds of clip and -0.00075
                        // after; at 0.09 or more it is -0.00075 and -0.00325. From 2.5 seconds the
                        // speed is forced to 0, and it never goes below 0.
                        RaptorSpeed[raptorIndex] -= 0.00075f;

                        if (RaptorAnimation[raptorIndex]["RaptorAttack"].time > 0.5f)
                            RaptorSpeed[raptorIndex] -= 0.0025f;

                        if (RaptorAnimation[raptorIndex]["RaptorAttack"].time > 2.5f)
                            RaptorSpeed[raptorIndex] = 0;

                        if (RaptorSpeed[raptorIndex] <= 0)
                            RaptorSpeed[raptorIndex] = 0;

                        // The attacking raptor is moved here with the lunge speed, since the
                        // movement block above skips attackers.
                        Raptor[raptorIndex].position += Raptor[raptorIndex].TransformDirection(Vector3.forward * RaptorSpeed[raptorIndex]);

                        // This ground ray uses no layer mask and an offset of 0.6 instead of 0.55.
                        if (Physics.Raycast(Raptor[raptorIndex].position, -Vector3.up, out hit, 20))
                        {
                            distanceToGround = hit.distance - 0.6f;
                            Raptor[raptorIndex].Translate(-Vector3.up * distanceToGround, Space.World);
                        }

                        // When the attack clip ends the raptor goes back to the run clip and may
                        // attack again.
                        if (!RaptorAnimation[raptorIndex].isPlaying)
                        {
                            RaptorAnimation[raptorIndex].CrossFade("RaptorRun");
                            RaptorAttack[raptorIndex] = false;
                        }
                        
                        // Within 0.25 units the driver dies; in multiplayer "ShootDriver" is
                        // broadcast. This check does not test BloodSlash.
                        if (Vector3.Distance(Raptor[raptorIndex].position, CameraTransform.position) < 0.25f)
                        {
                            if (MultiplayerGame)
                                GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", "ShootDriver",
                                    "1", true);

                            // After the kill every state flag is cleared and the raptor stands
                            // idle at speed 0.
                            RaptorAnimation[raptorIndex].CrossFade("RaptorIdle");
                            RaptorWalk[raptorIndex] = false;
                            RaptorRun[raptorIndex] = false;
                            RaptorIdle[raptorIndex] = true;
                            RaptorWalkLook[raptorIndex] = false;
                            RaptorRunLeap[raptorIndex] = false;
                            RaptorAttack[raptorIndex] = false;
                            RaptorSpeed[raptorIndex] = 0;
                            BloodAlpha = 0;

                            Color transparent = BloodSlashImage.color;
                            transparent.a = 0;
                            BloodSlashImage.color = transparent;
                            BloodSlash = true;
                            BloodSlashImage.pixelInset = new Rect(240, 160, 64, 64);
                            BloodWait = 0;
                            DriverDieSound.Play();
                            EndBulletCam();
                        }
                    }
                    else if (Vector3.Distance(Raptor[raptorIndex].position, CameraTransform.position) < 2.5f && !BloodSlash)
                    {
                        // Within 2.5 units the attack starts; the lunge then closes the last gap
                        // toward the 0.25 kill distance.
                        RaptorAnimation[raptorIndex].CrossFade("RaptorAttack");
                        RaptorAttack[raptorIndex] = true;
                        RaptorCallSound.Play();
                    }
                    else
                    {
                        // While chasing, 1 in 175 chance per call to leap, which also wakes the
                        // rest of the pack.
                        rndNo = Random.Range(0, 175);
                        if (rndNo == 100)
                        {
                            if (MultiplayerGame)
                            {
                                MessageContent = "RaptorRunLeap" + raptorIndex;
                                GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject",
                                    MessageContent, "1", true);
                            }

                            RaptorAnimation[raptorIndex].CrossFade("RaptorRunLeap");
                            RaptorRunLeap[raptorIndex] = true;
                            RaptorCallSound.Play();

                            // iLoop is a shared field, not a local; each pack wake-up loop
                            // rewrites it. The leaping raptor is skipped because it is already
                            // running.
                            for (iLoop = 0; iLoop < 3; iLoop++)
                            {
                                // Only living raptors that are not running are woken; each starts
                                // with its face target at its own RaptorLookAt.
                                if (RaptorRun[iLoop] == false && RaptorDead[iLoop] == false &&
                                    RaptorDying[iLoop] == false)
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

                    // Steering toward the camera only when not attacking and DinosaurFaceJeep is
                    // still set; the shared flag holds whatever the latest obstacle check in this
                    // call wrote.
                    if (!RaptorAttack[raptorIndex] && !RaptorAttack[raptorIndex] && DinosaurFaceJeep)
                    {
                        RaptorFaceJeep[raptorIndex].position = Vector3.Lerp(RaptorFaceJeep[raptorIndex].position,
                            CameraTransform.position, 0.025f);
                        Raptor[raptorIndex].LookAt(RaptorFaceJeep[raptorIndex]);
                        Vector3 rotation = Raptor[raptorIndex].eulerAngles;
                        rotation.x = 0;
                        Raptor[raptorIndex].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);
                    }
                }
                else
                {
                    // Not running: 1 in 175 chance per call for a walking raptor to toggle the
                    // looking walk clip.
                    rndNo = Random.Range(0, 175);
                    if (RaptorWalk[raptorIndex] && rndNo == 100)
                    {
                        if (!RaptorWalkLook[raptorIndex])
                        {
                            RaptorAnimation[raptorIndex].CrossFade("RaptorLookWalk");
                            RaptorWalkLook[raptorIndex] = true;
                        }
                        else
                        {
                            RaptorAnimation[raptorIndex].CrossFade("RaptorWalk");
                            RaptorWalkLook[raptorIndex] = false;
                        }
                    }
                }

                // 1 in 800 chance per call to toggle idle and walk when not running; both
                // directions broadcast "RaptorWalk" plus the index.
                rndNo = Random.Range(0, 800);
                if (rndNo == 75 && !RaptorRun[raptorIndex])
                {
                    if (RaptorIdle[raptorIndex])
                    {
                        if (MultiplayerGame)
                        {
                            MessageContent = "RaptorWalk" + raptorIndex;
                            GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject",
                                MessageContent, "1", true);
                        }

                        RaptorAnimation[raptorIndex].CrossFade("RaptorWalk");
                        RaptorIdle[raptorIndex] = false;
                        RaptorRun[raptorIndex] = false;
                        RaptorWalk[raptorIndex] = true;
                        RaptorSpeed[raptorIndex] = RaptorWalkSpeed;
                        RayLengthTimes = 1;
                    }
                    else if (RaptorWalk[raptorIndex])
                    {
                        if (MultiplayerGame)
                        {
                            MessageContent = "RaptorWalk" + raptorIndex;
                            GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject",
                                MessageContent, "1", true);
                        }

                        RaptorAnimation[raptorIndex].CrossFade("RaptorIdle");
                        RaptorWalk[raptorIndex] = false;
                        RaptorWalkLook[raptorIndex] = false;
                        RaptorIdle[raptorIndex] = true;
                        RaptorSpeed[raptorIndex] = 0;
                        // Idle turn choice 0, 1 or 2, broadcast as "RaptorLeft" plus the index.
                        RaptorChooseLeft[raptorIndex] = Random.Range(0, 3);

                        if (MultiplayerGame)
                        {
                            MessageContent = "RaptorLeft" + raptorIndex;
                            GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject",
                                MessageContent, RaptorChooseLeft[raptorIndex].ToString(), true);
                        }
                    }
                }

                // Idle turning: 1 turns -0.05 degrees per call, 2 turns +0.05.
                if (RaptorIdle[raptorIndex])
                {
                    if (RaptorChooseLeft[raptorIndex] == 1)
                    {
                        Vector3 rotation = Raptor[raptorIndex].eulerAngles;
                        rotation.y -= 0.05f;
                        Raptor[raptorIndex].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);
                    }

                    if (RaptorChooseLeft[raptorIndex] == 2)
                    {
                        Vector3 rotation = Raptor[raptorIndex].eulerAngles;
                        rotation.y += 0.05f;
                        Raptor[raptorIndex].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);
                    }
                }
            }

            // Run inbox: a value of 1 plays the call sound once and wakes the whole pack, then is
            // reset to "0".
            MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(RaptorRunText[raptorIndex].text);
            if (MPRecieveNo == 1)
            {
                RaptorRunText[raptorIndex].text = "0";
                RaptorCallSound.Play();

                // Same pack wake-up as after a leap: every living raptor not yet running starts
                // running.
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

            // Raptor death inbox: a 1 kills at once with no hit count; a running raptor plays the
            // roll-die clip, otherwise the plain die clip, and the rest of the pack is set
            // running.
            MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(RaptorDyingText[raptorIndex].text);
            if (MPRecieveNo > 0)
            {
                if (MPRecieveNo == 1)
                {
                    RaptorDyingText[raptorIndex].text = "0";
                    StatsWeightText.text = AnimalRaptorKillWeight;
                    CoinsEarned = 80;

                    // The clip depends on the state at the moment of death: RaptorRollDie while
                    // running, RaptorDie otherwise.
                    if (RaptorRun[raptorIndex])
                        RaptorAnimation[raptorIndex].CrossFade("RaptorRollDie");
                    else
                        RaptorAnimation[raptorIndex].CrossFade("RaptorDie");

                    RaptorDying[raptorIndex] = true;
                    RaptorDieSound.Play();
                    RaptorColObj[raptorIndex].active = false;
                    RaptorCallSound.Play();

                    // The dying raptor is skipped by the wake-up because RaptorDying is already
                    // set.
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

            // Dying: keep snapping to the ground until the die clip stops.
            if (!RaptorDead[raptorIndex] && RaptorDying[raptorIndex])
            {
                if (Physics.Raycast(Raptor[raptorIndex].position, -Vector3.up, out hit, 20,
                        DinosaurLayerMask))
                {
                    distanceToGround = hit.distance - 0.55f;
                    Raptor[raptorIndex].Translate(-Vector3.up * distanceToGround, Space.World);
                }

                // Once the clip stops the raptor is dead, its shadow off and its fade material at
                // alpha 1.
                if (!RaptorAnimation[raptorIndex].isPlaying)
                {
                    RaptorDead[raptorIndex] = true;
                    RaptorDying[raptorIndex] = false;
                    RaptorShadowObj[raptorIndex].active = false;
                    RaptorRenderer[raptorIndex].material = FadeRaptorMaterial[raptorIndex];
                    RaptorFadeDead[raptorIndex] = 1;

                    Color fade = FadeRaptorMaterial[raptorIndex].color;
                    fade.a = RaptorFadeDead[raptorIndex];
                    FadeRaptorMaterial[raptorIndex].color = fade;

                    // Returns from the whole method when this player did not make the kill.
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

            // Fade-out waits for the stats view to close, then lowers FadeDead 0.01 per call,
            // about 100 calls.
            if (RaptorDead[raptorIndex] && RaptorRenderer[raptorIndex].enabled && !StatsRaptorOb.active)
            {
                if (RaptorFadeDead[raptorIndex] > 0)
                    RaptorFadeDead[raptorIndex] -= 0.01f;

                Color fade = FadeRaptorMaterial[raptorIndex].color;
                fade.a = RaptorFadeDead[raptorIndex];
                FadeRaptorMaterial[raptorIndex].color = fade;

                // Raptors do not respawn one by one: at zero alpha only the renderer is disabled,
                // which ends this block for that raptor and counts toward the group respawn below.
                if (FadeRaptorMaterial[raptorIndex].color.a <= 0)
                    RaptorRenderer[raptorIndex].enabled = false;
            }

            // Fade-in after the group respawn: walk forward and snap to the ground while FadeDead
            // rises 0.05 per call, about 20 calls, then RaptorMaterial returns.
            if (!RaptorDead[raptorIndex] && !RaptorDying[raptorIndex] && RaptorFadeDead[raptorIndex] < 1)
            {
                Raptor[raptorIndex].position += Raptor[raptorIndex].TransformDirection(Vector3.forward * RaptorSpeed[raptorIndex]);

                if (Physics.Raycast(Raptor[raptorIndex].position, -Vector3.up, out hit, 20,
                        DinosaurLayerMask))
                {
                    distanceToGround = hit.distance - 0.55f;
                    Raptor[raptorIndex].Translate(-Vector3.up * distanceToGround, Space.World);
                }

                if (RaptorFadeDead[raptorIndex] < 1)
                    RaptorFadeDead[raptorIndex] += 0.05f;

                Color fade = FadeRaptorMaterial[raptorIndex].color;
                fade.a = RaptorFadeDead[raptorIndex];
                FadeRaptorMaterial[raptorIndex].color = fade;

                if (FadeRaptorMaterial[raptorIndex].color.a >= 1)
                    RaptorRenderer[raptorIndex].material = RaptorMaterial;
            }
        }

        // Group respawn once all three are dead and invisible: one spawn point at least 50 units
        // from the camera is chosen, and all three are placed there with random scatter and
        // headings.
        if (!RaptorRenderer[0].enabled && !RaptorRenderer[1].enabled && !RaptorRenderer[2].enabled &&
            RaptorDead[0] && RaptorDead[1] && RaptorDead[2])
        {
            if (InSuvannah)
                rndNo = Random.Range(16, 27);
            else
                rndNo = Random.Range(0, 16);

            // Raptor[0] is moved to test each candidate; the loop below then places every raptor
            // at the final one.
            Raptor[0].position = SpawnTransform[(int)rndNo].position;

            // Re-rolls until the point is at least 50 units from the camera.
            while (Vector3.Distance(Raptor[0].position, CameraTransform.position) < 50)
            {
                if (InSuvannah)
                    rndNo = Random.Range(16, 27);
                else
                    rndNo = Random.Range(0, 16);

                Raptor[0].position = SpawnTransform[(int)rndNo].position;
            }

            // Each raptor is reset to walking with all flags cleared; FadeDead is left near 0 so
            // the fade-in block runs next call.
            for (int raptorIndex = 0; raptorIndex < 3; raptorIndex++)
            {
                RaptorHitCount[raptorIndex] = 0;
                RaptorRenderer[raptorIndex].enabled = true;
                RaptorShadowObj[raptorIndex].active = true;
                RaptorColObj[raptorIndex].active = true;
                RaptorWalk[raptorIndex] = false;
                RaptorRun[raptorIndex] = false;
                RaptorIdle[raptorIndex] = false;
                RaptorWalkLook[raptorIndex] = false;
                RaptorRunLeap[raptorIndex] = false;
                RaptorAttack[raptorIndex] = false;
                RaptorDying[raptorIndex] = false;
                RaptorDead[raptorIndex] = false;
                RaptorFrameSpeed[raptorIndex] = 1;
                RaptorSpeed[raptorIndex] = RaptorWalkSpeed;
                RaptorChooseLeft[raptorIndex] = 0;
                RaptorAnimation[raptorIndex].Play("RaptorWalk");
                RaptorWalk[raptorIndex] = true;
                RayLengthTimes = 1;

                // All three start on the same spawn point before scatter is added.
                Raptor[raptorIndex].position = SpawnTransform[(int)rndNo].position;

                // Each raptor's spawn index is broadcast separately, all with the same value; the
                // scatter offsets are not sent.
                if (MultiplayerGame)
                {
                    MessageContent = "RaptorSpawnNo" + raptorIndex;
                    GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject",
                        MessageContent, rndNo.ToString(), true);
                }

                // Up to one unit of random x and z offset spreads the three around the point.
                Vector3 position = Raptor[raptorIndex].position;
                position.x += Random.Range(-1f, 1f);
                position.z += Random.Range(-1f, 1f);
                Raptor[raptorIndex].position = position;

                // Each raptor gets its own random 0 to 360 degree yaw, broadcast before it is
                // applied.
                Vector3 rotation = Raptor[raptorIndex].eulerAngles;
                rotation.y += Random.Range(0f, 360f);

                if (MultiplayerGame)
                {
                    MessageContent = "RaptorRotation" + raptorIndex;
                    GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject",
                        MessageContent, rotation.y.ToString(), true);
                }

                Raptor[raptorIndex].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);
            }
        }
        
        // Two dilophosaurus, close to the raptor pattern but acting alone: a spitting attack shows
        // DilophosaurusPosionObj during part of the clip, a kill raises BloodPosion instead of
        // BloodSlash, a death signal needs at least 2 hits, and each respawns on its own.
        for (var dilophosaurusIndex = 0; dilophosaurusIndex < 2; dilophosaurusIndex++)
        {
            if (!DilophosaurusDead[dilophosaurusIndex] && !DilophosaurusDying[dilophosaurusIndex] && DilophosaurusFadeDead[dilophosaurusIndex] >= 1)
            {
                // Attacking dilophosaurus are moved by the attack block instead.
                if ((DilophosaurusWalk[dilophosaurusIndex] || DilophosaurusRun[dilophosaurusIndex]) && !DilophosaurusAttack[dilophosaurusIndex])
                {
                    Dilophosaurus[dilophosaurusIndex].position += Dilophosaurus[dilophosaurusIndex].TransformDirection(Vector3.forward * DilophosaurusSpeed[dilophosaurusIndex]);
                    if (Physics.Raycast(Dilophosaurus[dilophosaurusIndex].position, -Vector3.up, out hit, 20, DinosaurLayerMask))
                    {
                        // Offset 0.63: a hit at 2 moves it down 1.37.
                        distanceToGround = hit.distance - 0.63f;
                        Dilophosaurus[dilophosaurusIndex].Translate(-Vector3.up * distanceToGround, Space.World);
                    }

                    DinosaurFaceJeep = true;

                    if (Physics.Raycast(DilophosaurusDirTrans[dilophosaurusIndex].position, DilophosaurusDirTrans[dilophosaurusIndex].forward, out hit, 3, DinosaurLayerMask))
                    {
                        Vector3 rotation = Dilophosaurus[dilophosaurusIndex].eulerAngles;
                        rotation.y += 0.5f;
                        Dilophosaurus[dilophosaurusIndex].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);

                        if (DilophosaurusWalk[dilophosaurusIndex])
                        {
                            DilophosaurusSpeed[dilophosaurusIndex] = DilophosaurusWalkSpeed / 2;
                        }
                        
                        // As for raptors, an obstacle hit clears the shared flag so the steering
                        // below does not undo the avoidance turn.
                        DinosaurFaceJeep = false;
                    }
                    else if (DilophosaurusWalk[dilophosaurusIndex])
                    {
                        DilophosaurusSpeed[dilophosaurusIndex] = DilophosaurusWalkSpeed;
                    }

                    if (Physics.Raycast(DilophosaurusDirLftTrans[dilophosaurusIndex].position, DilophosaurusDirLftTrans[dilophosaurusIndex].forward, out hit, 1.5f, DinosaurLayerMask))
                    {
                        Vector3 rotation = Dilophosaurus[dilophosaurusIndex].eulerAngles;
                        rotation.y += 0.5f;
                        Dilophosaurus[dilophosaurusIndex].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);

                        if (DilophosaurusWalk[dilophosaurusIndex])
                        {
                            DilophosaurusSpeed[dilophosaurusIndex] = DilophosaurusWalkSpeed / 2;
                        }
                        
                        DinosaurFaceJeep = false;
                    }
                    else if (DilophosaurusWalk[dilophosaurusIndex])
                    {
                        DilophosaurusSpeed[dilophosaurusIndex] = DilophosaurusWalkSpeed;
                    }

                    if (Physics.Raycast(DilophosaurusDirRhtTrans[dilophosaurusIndex].position, DilophosaurusDirRhtTrans[dilophosaurusIndex].forward, out hit, 1.5f, DinosaurLayerMask))
                    {
                        Vector3 rotation = Dilophosaurus[dilophosaurusIndex].eulerAngles;
                        rotation.y += 0.5f;
                        Dilophosaurus[dilophosaurusIndex].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);

                        if (DilophosaurusWalk[dilophosaurusIndex])
                        {
                            DilophosaurusSpeed[dilophosaurusIndex] = DilophosaurusWalkSpeed / 2;
                        }
                        
                        DinosaurFaceJeep = false;
                    }
                    else if (DilophosaurusWalk[dilophosaurusIndex])
                    {
                        DilophosaurusSpeed[dilophosaurusIndex] = DilophosaurusWalkSpeed;
                    }

                    // Within 20 units, not running, and no blood overlay: start running with the
                    // face target at DilophosaurusLookAt.
                    if (Vector3.Distance(Dilophosaurus[dilophosaurusIndex].position, CameraTransform.position) < 20 &&
                        !DilophosaurusRun[dilophosaurusIndex] && !BloodSlash)
                    {
                        DilophosaurusAnimation[dilophosaurusIndex].CrossFade("DilophosaurusRun");
                        DilophosaurusDieSound.Play();
                        
                        DilophosaurusRun[dilophosaurusIndex] = true;
                        RayLengthTimes = 4;
                        DilophosaurusIdle[dilophosaurusIndex] = false;
                        DilophosaurusWalkLook[dilophosaurusIndex] = false;
                        DilophosaurusWalk[dilophosaurusIndex] = false;
                        DilophosaurusRunLeap[dilophosaurusIndex] = false;
                        DilophosaurusFaceJeep[dilophosaurusIndex].position = DilophosaurusLookAt[dilophosaurusIndex].position;
                    }
                }
                
                if (DilophosaurusRun[dilophosaurusIndex])
                {
                    // Run speed climbs 0.0025 per call while below 0.09.
                    if (DilophosaurusSpeed[dilophosaurusIndex] < 0.09f)
                    {
                        DilophosaurusSpeed[dilophosaurusIndex] += 0.0025f;
                    }

                    // Leap: after 0.7 seconds of clip the speed loses 0.001 per call; when the
                    // clip ends the run clip returns.
                    if (DilophosaurusRunLeap[dilophosaurusIndex])
                    {
                        if (DilophosaurusAnimation[dilophosaurusIndex]["DilophosaurusRunLeap"].time > 0.7f)
                        {
                            DilophosaurusSpeed[dilophosaurusIndex] -= 0.001f;
                        }

                        if (!DilophosaurusAnimation[dilophosaurusIndex].isPlaying)
                        {
                            DilophosaurusAnimation[dilophosaurusIndex].CrossFade("DilophosaurusRun");
                            DilophosaurusRunLeap[dilophosaurusIndex] = false;
                        }
                    }
                    else if (DilophosaurusAttack[dilophosaurusIndex])
                    {
                        // Attack: the poison object shows from the start of the attack and is
                        // hidden once the clip passes 1.75 seconds. Speed follows the raptor
                        // lunge, netting +0.00175 per call below 0.09 before 0.5 seconds and
                        // -0.00075 after, forced to 0 from 2.5 seconds.
                        DilophosaurusPosionObj[dilophosaurusIndex].active = true;
                        DilophosaurusSpeed[dilophosaurusIndex] -= 0.00075f;

                        if (DilophosaurusAnimation[dilophosaurusIndex]["DilophosaurusAttack"].time > 0.5f)
                        {
                            DilophosaurusSpeed[dilophosaurusIndex] -= 0.0025f;
                        }

                        if (DilophosaurusAnimation[dilophosaurusIndex]["DilophosaurusAttack"].time > 1.75f)
                        {
                            // Hidden again after 1.75 seconds; the next attacking call re-enables
                            // it at the top of this branch until the clip time check hides it
                            // again.
                            DilophosaurusPosionObj[dilophosaurusIndex].active = false;
                        }

                        if (DilophosaurusAnimation[dilophosaurusIndex]["DilophosaurusAttack"].time > 2.5f)
                        {
                            DilophosaurusSpeed[dilophosaurusIndex] = 0;
                        }

                        if (DilophosaurusSpeed[dilophosaurusIndex] <= 0)
                        {
                            DilophosaurusSpeed[dilophosaurusIndex] = 0;
                        }

                        // The attacking dilophosaurus is moved here with the lunge speed.
                        Dilophosaurus[dilophosaurusIndex].position += Dilophosaurus[dilophosaurusIndex].TransformDirection(
                            Vector3.forward * DilophosaurusSpeed[dilophosaurusIndex]);
                        // This ground ray uses no layer mask, with the same 0.63 offset.
                        if (Physics.Raycast(Dilophosaurus[dilophosaurusIndex].position, -Vector3.up, out hit, 20))
                        {
                            distanceToGround = hit.distance - 0.63f;
                            Dilophosaurus[dilophosaurusIndex].Translate(-Vector3.up * distanceToGround, Space.World);
                        }

                        // When the attack clip ends it goes back to running and the poison object
                        // is hidden.
                        if (!DilophosaurusAnimation[dilophosaurusIndex].isPlaying)
                        {
                            DilophosaurusAnimation[dilophosaurusIndex].CrossFade("DilophosaurusRun");
                            DilophosaurusAttack[dilophosaurusIndex] = false;
                            DilophosaurusPosionObj[dilophosaurusIndex].active = false;
                        }

                        // Within 1 unit the driver dies, and in multiplayer "ShootDriver" is
                        // broadcast.
                        if (Vector3.Distance(Dilophosaurus[dilophosaurusIndex].position, CameraTransform.position) < 1)
                        {
                            if (MultiplayerGame)
                            {
                                GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject",
                                    "ShootDriver", "1", true);
                            }

                            DilophosaurusAnimation[dilophosaurusIndex].CrossFade("DilophosaurusIdle");
                            DilophosaurusPosionObj[dilophosaurusIndex].active = false;
                            DilophosaurusWalk[dilophosaurusIndex] = false;
                            DilophosaurusRun[dilophosaurusIndex] = false;
                            DilophosaurusIdle[dilophosaurusIndex] = true;
                            DilophosaurusWalkLook[dilophosaurusIndex] = false;
                            DilophosaurusRunLeap[dilophosaurusIndex] = false;
                            DilophosaurusAttack[dilophosaurusIndex] = false;
                            DilophosaurusSpeed[dilophosaurusIndex] = 0;
                            BloodAlpha = 0;

                            Color transparent = BloodPosionImage.color;
                            transparent.a = 0;
                            BloodPosionImage.color = transparent;
                            // The poison overlay is reset like the blood overlay: alpha 0, the
                            // same inset and BloodWait 0, with BloodPosion raised.
                            BloodPosion = true;
                            BloodPosionImage.pixelInset = new Rect(240, 160, 64, 64);
                            BloodWait = 0;
                            DriverDieSound.Play();
                            EndBulletCam();
                        }
                    }
                    else if (Vector3.Distance(Dilophosaurus[dilophosaurusIndex].position, CameraTransform.position) < 2.5f && !BloodSlash)
                    {
                        // Within 2.5 units start the spitting attack.
                        DilophosaurusAnimation[dilophosaurusIndex].CrossFade("DilophosaurusAttack");
                        DilophosaurusAttack[dilophosaurusIndex] = true;
                        DilophosaurusDieSound.Play();
                    }
                    else
                    {
                        // While chasing, 1 in 175 chance per call to leap; unlike raptors, no
                        // other animal is woken.
                        rndNo = Random.Range(0, 175);
                        if (rndNo == 100)
                        {
                            if (MultiplayerGame)
                            {
                                MessageContent = "DilophosaurusRunLeap" + dilophosaurusIndex;
                                GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject",
                                    MessageContent, "1", true);
                            }

                            DilophosaurusAnimation[dilophosaurusIndex].CrossFade("DilophosaurusRunLeap");
                            DilophosaurusRunLeap[dilophosaurusIndex] = true;
                        }
                    }

                    if (!DilophosaurusAttack[dilophosaurusIndex] && !DilophosaurusAttack[dilophosaurusIndex] && DinosaurFaceJeep)
                    {
                        DilophosaurusFaceJeep[dilophosaurusIndex].position = Vector3.Lerp(DilophosaurusFaceJeep[dilophosaurusIndex].position,
                            CameraTransform.position, 0.025f);
                        Dilophosaurus[dilophosaurusIndex].LookAt(DilophosaurusFaceJeep[dilophosaurusIndex]);
                        Vector3 rotation = Dilophosaurus[dilophosaurusIndex].eulerAngles;
                        rotation.x = 0;
                        Dilophosaurus[dilophosaurusIndex].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);
                    }
                }
                else
                {
                    // Not running: 1 in 175 chance per call for a walking dilophosaurus to toggle
                    // the looking walk clip.
                    rndNo = Random.Range(0, 175);
                    if (DilophosaurusWalk[dilophosaurusIndex] && rndNo == 100)
                    {
                        if (!DilophosaurusWalkLook[dilophosaurusIndex])
                        {
                            DilophosaurusAnimation[dilophosaurusIndex].CrossFade("DilophosaurusLookWalk");
                            DilophosaurusWalkLook[dilophosaurusIndex] = true;
                        }
                        else
                        {
                            DilophosaurusAnimation[dilophosaurusIndex].CrossFade("DilophosaurusWalk");
                            DilophosaurusWalkLook[dilophosaurusIndex] = false;
                        }
                    }
                }

                // 1 in 800 chance per call to toggle idle and walk when not running; both
                // directions broadcast "DilophosaurusWalk" plus the index.
                rndNo = Random.Range(0, 800);
                if (rndNo == 75 && !DilophosaurusRun[dilophosaurusIndex])
                {
                    if (DilophosaurusIdle[dilophosaurusIndex])
                    {
                        if (MultiplayerGame)
                        {
                            MessageContent = "DilophosaurusWalk" + dilophosaurusIndex;
                            GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject",
                                MessageContent, "1", true);
                        }

                        DilophosaurusAnimation[dilophosaurusIndex].CrossFade("DilophosaurusWalk");
                        DilophosaurusIdle[dilophosaurusIndex] = false;
                        DilophosaurusRun[dilophosaurusIndex] = false;
                        DilophosaurusWalk[dilophosaurusIndex] = true;
                        DilophosaurusSpeed[dilophosaurusIndex] = DilophosaurusWalkSpeed;
                        RayLengthTimes = 1;
                    }
                    else if (DilophosaurusWalk[dilophosaurusIndex])
                    {
                        if (MultiplayerGame)
                        {
                            MessageContent = "DilophosaurusWalk" + dilophosaurusIndex;
                            GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject",
                                MessageContent, "1", true);
                        }

                        DilophosaurusAnimation[dilophosaurusIndex].CrossFade("DilophosaurusIdle");
                        DilophosaurusWalk[dilophosaurusIndex] = false;
                        DilophosaurusWalkLook[dilophosaurusIndex] = false;
                        DilophosaurusIdle[dilophosaurusIndex] = true;
                        DilophosaurusSpeed[dilophosaurusIndex] = 0;
                        DilophosaurusChooseLeft[dilophosaurusIndex] = Random.Range(0, 3);

                        if (MultiplayerGame)
                        {
                            MessageContent = "DilophosaurusLeft" + dilophosaurusIndex;
                            GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject",
                                MessageContent, DilophosaurusChooseLeft[dilophosaurusIndex].ToString(), true);
                        }
                    }
                }

                if (DilophosaurusIdle[dilophosaurusIndex])
                {
                    if (DilophosaurusChooseLeft[dilophosaurusIndex] == 1)
                    {
                        Vector3 rotation = Dilophosaurus[dilophosaurusIndex].eulerAngles;
                        rotation.y -= 0.05f;
                        Dilophosaurus[dilophosaurusIndex].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);
                    }

                    if (DilophosaurusChooseLeft[dilophosaurusIndex] == 2)
                    {
                        Vector3 rotation = Dilophosaurus[dilophosaurusIndex].eulerAngles;
                        rotation.y += 0.05f;
                        Dilophosaurus[dilophosaurusIndex].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);
                    }
                }
            }
            
            // Run inbox: a value of 1 plays the sound and is reset; a living dilophosaurus that is
            // not running starts a charge with the run-attack clip.
            MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(DilophosaurusRunText[dilophosaurusIndex].text);
            if (MPRecieveNo == 1)
            {
                DilophosaurusRunText[dilophosaurusIndex].text = "0";
                DilophosaurusDieSound.Play();
                
                // The sound plays a second time when the charge actually starts.
                if (DilophosaurusRun[dilophosaurusIndex] == false && DilophosaurusDying[dilophosaurusIndex] == false && DilophosaurusDead[dilophosaurusIndex] == false)
                {
                    DilophosaurusAnimation[dilophosaurusIndex].CrossFade("DilophosaurusRunAttack");
                    DilophosaurusDieSound.Play();
                    DilophosaurusRun[dilophosaurusIndex] = true;
                    RayLengthTimes = 4;
                    DilophosaurusIdle[dilophosaurusIndex] = false;
                    DilophosaurusWalkLook[dilophosaurusIndex] = false;
                    DilophosaurusWalk[dilophosaurusIndex] = false;
                    DilophosaurusRunLeap[dilophosaurusIndex] = false;
                    DilophosaurusFaceJeep[dilophosaurusIndex].position = DilophosaurusLookAt[dilophosaurusIndex].position;
                }
            }
            
            // Death inbox: a 1 kills only with 2 or more hits, otherwise it is consumed without
            // effect.
            MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(DilophosaurusDyingText[dilophosaurusIndex].text);
            if (MPRecieveNo > 0)
            {
                if (MPRecieveNo == 1)
                {
                    DilophosaurusDyingText[dilophosaurusIndex].text = "0";
                    
                    // A running dilophosaurus plays the roll-die clip, otherwise the plain die
                    // clip; the reward is 80 coins.
                    if (DilophosaurusHitCount[dilophosaurusIndex] >= 2)
                    {
                        StatsWeightText.text = AnimalDilophosaurusKillWeight;
                        CoinsEarned = 80;
                        
                        if (DilophosaurusRun[dilophosaurusIndex])
                        {
                            DilophosaurusAnimation[dilophosaurusIndex].CrossFade("DilophosaurusRollDie");
                        }
                        else
                        {
                            DilophosaurusAnimation[dilophosaurusIndex].CrossFade("DilophosaurusDie");
                        }
                        
                        DilophosaurusDying[dilophosaurusIndex] = true;
                        DilophosaurusDieSound.Play();
                        DilophosaurusColObj[dilophosaurusIndex].active = false;
                    }
                }

                // Any value above 1 adds exactly one hit, so two hits must arrive before a 1
                // kills. An idle or walking dilophosaurus starts running; one already running
                // plays the run-attack clip.
                if (MPRecieveNo > 1)
                {
                    DilophosaurusDyingText[dilophosaurusIndex].text = "0";
                    DilophosaurusHitCount[dilophosaurusIndex] += 1;
                    DilophosaurusDieSound.Play();
                    
                    if (DilophosaurusRun[dilophosaurusIndex] == false)
                    {
                        DilophosaurusAnimation[dilophosaurusIndex].CrossFade("DilophosaurusRun");
                        DilophosaurusRun[dilophosaurusIndex] = true;
                        DilophosaurusWalk[dilophosaurusIndex] = false;
                        DilophosaurusIdle[dilophosaurusIndex] = false;
                    }
                    else
                    {
                        DilophosaurusAnimation[dilophosaurusIndex].CrossFade("DilophosaurusRunAttack");
                    }
                }
            }
            
            // Dying: keep snapping to the ground until the die clip stops.
            if (!DilophosaurusDead[dilophosaurusIndex] && DilophosaurusDying[dilophosaurusIndex])
            {
                if (Physics.Raycast(Dilophosaurus[dilophosaurusIndex].position, -Vector3.up, out hit, 20, DinosaurLayerMask))
                {
                    distanceToGround = hit.distance - 0.63f;
                    Dilophosaurus[dilophosaurusIndex].Translate(-Vector3.up * distanceToGround, Space.World);
                }

                // Once the clip stops it is dead, its shadow off and its fade material at alpha 1.
                if (!DilophosaurusAnimation[dilophosaurusIndex].isPlaying)
                {
                    DilophosaurusDead[dilophosaurusIndex] = true;
                    DilophosaurusDying[dilophosaurusIndex] = false;
                    DilophosaurusShadowObj[dilophosaurusIndex].active = false;
                    DilophosaurusRenderer[dilophosaurusIndex].material = FadeDilophosaurusMaterial[dilophosaurusIndex];
                    DilophosaurusFadeDead[dilophosaurusIndex] = 1;
                    Color color = FadeDilophosaurusMaterial[dilophosaurusIndex].color;
                    color.a = DilophosaurusFadeDead[dilophosaurusIndex];
                    FadeDilophosaurusMaterial[dilophosaurusIndex].color = color;

                    // Returns from the whole method when this player did not make the kill.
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

            // Fade-out waits for the stats view to close, then lowers FadeDead 0.01 per call,
            // about 100 calls.
            if (DilophosaurusDead[dilophosaurusIndex] && DilophosaurusRenderer[dilophosaurusIndex].enabled && !StatsDilophosaurusOb.active)
            {
                if (DilophosaurusFadeDead[dilophosaurusIndex] > 0)
                {
                    DilophosaurusFadeDead[dilophosaurusIndex] -= 0.01f;
                }

                Color color = FadeDilophosaurusMaterial[dilophosaurusIndex].color;
                color.a = DilophosaurusFadeDead[dilophosaurusIndex];
                FadeDilophosaurusMaterial[dilophosaurusIndex].color = color;

                // At zero alpha it is reset to walking and respawned with the usual spawn ranges
                // and 50-unit rule.
                if (FadeDilophosaurusMaterial[dilophosaurusIndex].color.a <= 0)
                {
                    DilophosaurusHitCount[dilophosaurusIndex] = 0;
                    DilophosaurusRenderer[dilophosaurusIndex].enabled = true;
                    DilophosaurusShadowObj[dilophosaurusIndex].active = true;
                    DilophosaurusColObj[dilophosaurusIndex].active = true;
                    DilophosaurusWalk[dilophosaurusIndex] = false;
                    DilophosaurusRun[dilophosaurusIndex] = false;
                    DilophosaurusIdle[dilophosaurusIndex] = false;
                    DilophosaurusWalkLook[dilophosaurusIndex] = false;
                    DilophosaurusRunLeap[dilophosaurusIndex] = false;
                    DilophosaurusAttack[dilophosaurusIndex] = false;
                    DilophosaurusDying[dilophosaurusIndex] = false;
                    DilophosaurusDead[dilophosaurusIndex] = false;
                    // The normal material is restored here at respawn; FadeDead stays near 0, so
                    // the fade-in block still runs for about 20 calls before full behaviour
                    // resumes.
                    DilophosaurusRenderer[dilophosaurusIndex].material = DilophosaurusMaterial;
                    DilophosaurusFrameSpeed[dilophosaurusIndex] = 1;
                    DilophosaurusSpeed[dilophosaurusIndex] = DilophosaurusWalkSpeed;
                    DilophosaurusChooseLeft[dilophosaurusIndex] = 0;
                    DilophosaurusAnimation[dilophosaurusIndex].Play("DilophosaurusWalk");
                    DilophosaurusWalk[dilophosaurusIndex] = true;
                    RayLengthTimes = 1;

                    // When InSuvannah is set indices 16 to 26 are drawn, otherwise 0 to 15.
                    if (InSuvannah)
                    {
                        rndNo = Random.Range(16, 27);
                    }
                    else
                    {
                        rndNo = Random.Range(0, 16);
                    }

                    Dilophosaurus[dilophosaurusIndex].position = SpawnTransform[(int)rndNo].position;

                    while (Vector3.Distance(Dilophosaurus[dilophosaurusIndex].position, CameraTransform.position) < 50)
                    {
                        if (InSuvannah)
                        {
                            rndNo = Random.Range(16, 27);
                        }
                        else
                        {
                            rndNo = Random.Range(0, 16);
                        }

                        Dilophosaurus[dilophosaurusIndex].position = SpawnTransform[(int)rndNo].position;
                    }

                    // The final point is applied again and its index broadcast as
                    // "DilophosaurusSpawnNo" plus the index.
                    Dilophosaurus[dilophosaurusIndex].position = SpawnTransform[(int)rndNo].position;

                    if (MultiplayerGame)
                    {
                        MessageContent = "DilophosaurusSpawnNo" + dilophosaurusIndex;
                        GameCenterMultiplayerBinding.sendMessageToAllPeers(
                            "DinosaurGCRecieveObject", MessageContent, rndNo.ToString(), true);
                    }

                    Vector3 rotation = Dilophosaurus[dilophosaurusIndex].eulerAngles;
                    rotation.y += Random.Range(0, 360f);

                    if (MultiplayerGame)
                    {
                        MessageContent = "DilophosaurusRotation" + dilophosaurusIndex;
                        GameCenterMultiplayerBinding.sendMessageToAllPeers(
                            "DinosaurGCRecieveObject", MessageContent, rotation.y.ToString(), true);
                    }

                    Dilophosaurus[dilophosaurusIndex].rotation = Quaternion.Euler(rotation.x, rotation.y, 0);
                }
            }

            // Fade-in after a respawn: walk forward and snap to the ground while FadeDead rises
            // 0.05 per call.
            if (!DilophosaurusDead[dilophosaurusIndex] && !DilophosaurusDying[dilophosaurusIndex] && DilophosaurusFadeDead[dilophosaurusIndex] < 1)
            {
                Dilophosaurus[dilophosaurusIndex].position += Dilophosaurus[dilophosaurusIndex].TransformDirection(Vector3.forward * DilophosaurusSpeed[dilophosaurusIndex]);
                if (Physics.Raycast(Dilophosaurus[dilophosaurusIndex].position, -Vector3.up, out hit, 20,
                    DinosaurLayerMask))
                {
                    distanceToGround = hit.distance - 0.63f;
                    Dilophosaurus[dilophosaurusIndex].Translate(-Vector3.up * distanceToGround, Space.World);
                }

                if (DilophosaurusFadeDead[dilophosaurusIndex] < 1)
                {
                    DilophosaurusFadeDead[dilophosaurusIndex] += 0.05f;
                }

                Color color = FadeDilophosaurusMaterial[dilophosaurusIndex].color;
                color.a = DilophosaurusFadeDead[dilophosaurusIndex];
                FadeDilophosaurusMaterial[dilophosaurusIndex].color = color;

                if (FadeDilophosaurusMaterial[dilophosaurusIndex].color.a >= 1)
                {
                    DilophosaurusRenderer[dilophosaurusIndex].material = DilophosaurusMaterial;
                }
            }
        }
        
        // Parasaurolohus at indices 2 to 4 follow a path animation rather than steering by rays:
        // the path AnimationState time is the position on the route and its speed is the travel
        // speed. Each call handles the death inbox, then for a living animal the junction
        // branching, fleeing, random state changes and more inbox signals, then death and respawn.
        for (ParLoop = 2; ParLoop < 5; ParLoop++)
        {
            if (MultiplayerGame && MPTypePassenger) { continue; }

            // Inbox: 1 kills at once, whatever the hit count; 2 adds one hit and higher values add
            // two, and a hit makes a non-running animal run.
            MPRecieveNo = UnityScript.Lang.UnityBuiltins.parseInt(ParasaurolohusDyingText[ParLoop].text);
            if (MPRecieveNo > 0)
            {
                if (MPRecieveNo == 1)
                {
                    ParasaurolohusDyingText[ParLoop].text = "0";
                    ParasaurolohusAnimation[ParLoop].CrossFade("ParasaurolohusDie");
                    ParasaurolohusDying[ParLoop] = true;
                    // Zeroing the path state's speed freezes the route position, and the path
                    // animation and its object are switched off while the die clip plays.
                    ParasaurolohusAniState[ParLoop].speed = 0;
                    ParasaurolohusPathAni[ParLoop].enabled = false;
                    ParasaurolohusPathObj[ParLoop].active = false;
                    StatsWeightText.text = AnimalParasaurolohusKillWeight;
                    // Reward 30, and MPCoinsUpdate is called here straight away.
                    CoinsEarned = 30;
                    MPCoinsUpdate();
                    ParasaurolohusColObj[ParLoop].active = false;
                    ParasaurolohusDieSound.Play();
                }

                // A hit reset to "0"; the hit count changes but death does not depend on it in
                // this method.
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

                    // A hit on a non-running animal starts the run clip; its path speed is not
                    // changed here.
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

            // Path following and decisions run only while alive and not dying.
            if (!ParasaurolohusDead[ParLoop] && !ParasaurolohusDying[ParLoop])
            {
                // PathTime mirrors the path state's current time each call; the junction checks
                // and the jump below work on this copy.
                ParasaurolohusPathTime[ParLoop] = ParasaurolohusAniState[ParLoop].time;

                // Junction detection runs only when no junction is pending, so the branch is
                // rolled once per junction. Windows are open at both ends: path time 48 lies
                // inside (47, 50) and sets JunTime 50.
                if (!ParasaurolohusJunction[ParLoop])
                {
                    for (int junction = 0; junction < ParasaurolohusJunctionTimes.Length; junction++)
                    {
                        if (ParasaurolohusPathTime[ParLoop] > ParasaurolohusJunctionEntry[junction] &&
                            ParasaurolohusPathTime[ParLoop] < ParasaurolohusJunctionTimes[junction])
                        {
                            ParasaurolohusJunction[ParLoop] = true;
                            // If the time lies in several windows the last matching index wins;
                            // the tables' windows do not overlap.
                            ParasaurolohusJunTime[ParLoop] = ParasaurolohusJunctionTimes[junction];
                        }
                    }

                    if (ParasaurolohusJunction[ParLoop])
                    {
                        // Roll 0 to 5: 2 or more (4 in 6) takes the branch for this junction from
                        // ParasaurolohusBranchTo; for example junction 50 gets 338.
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
                            // A roll of 0 or 1 stays on the route by targeting the junction time
                            // itself, except that 336 then goes to 80 and 300 to 380.
                            ParasaurolohusJuNewTime[ParLoop] = ParasaurolohusJunTime[ParLoop];
                            if (ParasaurolohusJunTime[ParLoop] == 336) ParasaurolohusJuNewTime[ParLoop] = 80;
                            if (ParasaurolohusJunTime[ParLoop] == 300) ParasaurolohusJuNewTime[ParLoop] = 380;
                        }

                        // Fixed jumps override whatever was chosen above; since each junction time
                        // missing from the branch table is in this one, those junctions always
                        // jump, for example 140 to 0.
                        for (int fixedJump = 0; fixedJump < ParasaurolohusFixedFrom.Length; fixedJump++)
                        {
                            if (ParasaurolohusJunTime[ParLoop] == ParasaurolohusFixedFrom[fixedJump])
                                ParasaurolohusJuNewTime[ParLoop] = ParasaurolohusFixedTo[fixedJump];
                        }

                        // Peers receive the target time so they jump the same way.
                        if (MultiplayerGame)
                        {
                            MessageContent = "ParasaurolohusJunction" + ParLoop;
                            GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, ParasaurolohusJuNewTime[ParLoop].ToString(), true);
                        }
                    }
                }

                // The jump waits until the path time passes the junction time, then the pending
                // flag is cleared so the next window can be detected.
                if (ParasaurolohusJunction[ParLoop] && ParasaurolohusPathTime[ParLoop] > ParasaurolohusJunTime[ParLoop])
                {
                    // The overshoot is kept: at 50.02 with target 338 the state time becomes
                    // 338.02. A target equal to the junction time leaves the path unchanged.
                    ParasaurolohusAniState[ParLoop].time = ParasaurolohusJuNewTime[ParLoop] + (ParasaurolohusPathTime[ParLoop] - ParasaurolohusJunTime[ParLoop]);
                    ParasaurolohusJunction[ParLoop] = false;
                }

                // InLoop is a shared field; the T-Rex check only looks at index 0.
                for (InLoop = 0; InLoop < 1; InLoop++)
                {
                    // Within 7 units of the T-Rex a non-running animal flees, broadcasting
                    // "ParasaurolohusNearJeep" plus the index.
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
                        // Multiplayer flees at full run speed; single player starts at half and
                        // the Fast ramp below raises it to full.
                        if (MultiplayerGame)
                        {
                            ParasaurolohusSpeed[ParLoop] = ParasaurolohusRunSpeed;
                        }
                        else
                        {
                            ParasaurolohusSpeed[ParLoop] = ParasaurolohusRunSpeed / 2;
                        }
                        ParasaurolohusAniState[ParLoop].speed = ParasaurolohusSpeed[ParLoop];
                        // FrameSpeed is zeroed; in single player the Fast ramp raises it and
                        // copies it to the run clip's playback speed.
                        ParasaurolohusFrameSpeed[ParLoop] = 0;
                    }
                }

                // Loop through Raptor objects
                for (InLoop = 0; InLoop < 3; InLoop++)
                {
                    // Within 7 units of any of the three raptors the same flee starts.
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

                // 1 in 50 chance per call to bolt while within 14 units of the camera and not
                // already running; the cry plays unless it already is.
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

                // Random state changes: DecideTime counts calls, and a change needs more than 60
                // of them plus a roll of 50 out of 0 to 249, so after the wait a change comes
                // about once in 250 calls.
                rndNo = Random.Range(0, 250);
                // Multiplayer: broadcasts "ParasaurolohusRndState"; an idle or running animal
                // walks, and a walker runs at full speed on a 1 in 90 roll or goes idle. No speed
                // ramps apply here, so new speeds take effect at once.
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
                    // Single player: while a speed ramp is active no random change is made.
                    if (ParasaurolohusSlow[ParLoop] || ParasaurolohusFast[ParLoop])
                    {
                        if (ParasaurolohusSlow[ParLoop])
                        {
                            // Slow lowers frame speed 0.01 per call while above 0.
                            if (ParasaurolohusFrameSpeed[ParLoop] > 0)
                            {
                                ParasaurolohusFrameSpeed[ParLoop] -= 0.01f;
                            }

                            // Path speed drops 0.02 per call until it is within walk speed + 0.2,
                            // then snaps to walk speed and the walk clip.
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

                        // Fast raises frame speed 0.1 per call, 0 to 1 in about 10 calls, and path
                        // speed 0.02 per call up to run speed, then the ramp ends.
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

                        // Frame speed drives the run clip's playback; path speed drives how fast
                        // the animal moves along the route.
                        ParasaurolohusAnimation[ParLoop]["ParasaurolohusRun"].speed = ParasaurolohusFrameSpeed[ParLoop];
                        ParasaurolohusAniState[ParLoop].speed = ParasaurolohusSpeed[ParLoop];
                    }
                    else
                    {
                        // No ramp active: idle walks, a walker runs at half speed on a 1 in 90
                        // roll (Fast then ramps it to full) or goes idle, and a runner starts the
                        // Slow ramp back to walking.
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
                                // A runner slows down gradually instead of switching state at
                                // once.
                                ParasaurolohusSlow[ParLoop] = true;
                                ParasaurolohusFast[ParLoop] = false;
                            }

                            ParasaurolohusAniState[ParLoop].speed = ParasaurolohusSpeed[ParLoop];
                        }
                    }
                }

                // Near-camera inbox: a value of 1 forces an immediate flee at full run speed, the
                // same state the local bolt sets but without halving.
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

                // Run inbox: any positive value forces the same full-speed flee.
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

            // Death completes when the die clip stops: the shadow goes off and the fade material
            // is used with FadeDead 1.
            if (!ParasaurolohusDead[ParLoop] && ParasaurolohusDying[ParLoop] && !ParasaurolohusAnimation[ParLoop].isPlaying)
            {
                ParasaurolohusDead[ParLoop] = true;
                ParasaurolohusDying[ParLoop] = false;
                ParasaurolohusShadowObj[ParLoop].active = false;
                ParasaurolohusRenderer[ParLoop].material = FadeParasaurolohusMaterial[ParLoop];
                ParasaurolohusFadeDead[ParLoop] = 1;

                // Returns from the whole method when this player did not make the kill, which also
                // skips ParasaurolohusBridge for this call.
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

            // Fade-out requires ParasaurolohusObj active and the stats view closed, and takes
            // about 100 calls at 0.01 per call.
            if (ParasaurolohusDead[ParLoop] && ParasaurolohusObj[ParLoop].active && !StatsParasaurolohusOb.active)
            {
                if (ParasaurolohusFadeDead[ParLoop] > 0)
                    ParasaurolohusFadeDead[ParLoop] -= 0.01f;

                Color color = FadeParasaurolohusMaterial[ParLoop].color;
                color.a = ParasaurolohusFadeDead[ParLoop];
                FadeParasaurolohusMaterial[ParLoop].color = color;

                // At zero alpha everything is reset for reuse; every inbox text is zeroed first so
                // stale signals are not acted on after the respawn.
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
                    // The AnimationState is fetched again from the path animation's "Path" clip
                    // before its time and speed are set below.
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
                    // FadeDead goes straight back to 1 with the normal material, so this species
                    // has no fade-in phase after a respawn.
                    ParasaurolohusFadeDead[ParLoop] = 1;
                    ParasaurolohusRenderer[ParLoop].material = ParasaurolohusMaterial;
                    ParasaurolohusFrameSpeed[ParLoop] = 1;
                    ParasaurolohusAnimation[ParLoop]["ParasaurolohusRun"].speed = ParasaurolohusFrameSpeed[ParLoop];
                    ParasaurolohusObj[ParLoop].active = true;
                    ParasaurolohusBodyObj[ParLoop].active = true;
                    ParasaurolohusColObj[ParLoop].active = true;
                    ParasaurolohusPathObj[ParLoop].active = true;
                    // The shadow is only restored when LowGradeGame is off.
                    if (!LowGradeGame)
                    {
                        ParasaurolohusShadowObj[ParLoop].active = true;
                    }
                    ParasaurolohusPathAni[ParLoop].enabled = true;
                    ParasaurolohusDead[ParLoop] = false;
                    // The respawn path time is NewRespawnJunctionNo, read right after
                    // AnimalRespawn returns, and is broadcast so peers place the animal at the
                    // same point on the route.
                    AnimalRespawn();

                    if (MultiplayerGame)
                    {
                        MessageContent = "ParasaurolohusPathTime" + ParLoop;
                        GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", MessageContent, NewRespawnJunctionNo.ToString(), true);
                    }

                    // PathTime is set as well, so the next junction scan starts from the respawn
                    // point.
                    ParasaurolohusPathTime[ParLoop] = NewRespawnJunctionNo;
                    ParasaurolohusSpeed[ParLoop] = ParasaurolohusWalkSpeed;
                    ParasaurolohusAniState[ParLoop].time = ParasaurolohusPathTime[ParLoop];
                    ParasaurolohusAniState[ParLoop].speed = ParasaurolohusSpeed[ParLoop];
                    // Play rather than CrossFade starts the walk clip at once.
                    ParasaurolohusAnimation[ParLoop].Play("ParasaurolohusWalk");
                    ParasaurolohusWalk[ParLoop] = true;
                }
            }
        }
        
        // Runs after all species each call, unless an early return after a death left the method
        // first.
        ParasaurolohusBridge();
    }
}
