/*
 * Runs one step of a bullet-camera shot and resolves what the bullet strikes, then converts the
 * resulting reward into coins. FireBullet adjusts the bullet camera's zoom, casts a short ray
 * ahead of the bullet and, on a hit, updates the state arrays of the struck dinosaur (or the
 * parachute, jeep glass or driver), trophy counters saved in PlayerPrefs, Game Center reports and
 * multiplayer broadcasts. Kill branches store a base reward in CoinsEarned, which MPCoinsUpdate
 * scales by the distance shown in BulletDistanceText and adds to CoinValue. When nothing stops the
 * shot, the bullet moves forward, drops a growing amount and slows toward a floor speed, and the
 * shot ends once the bullet rises above BulletMaxHeight. AnimalRespawn only picks one of three
 * respawn junction numbers.
 */
using Boo.Lang.Runtime;
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

public partial class DinosaurMainLoop : MonoBehaviour
{
    /// <summary>
    /// Turns the pending CoinsEarned reward into coins using the distance read back from the
    /// on-screen text, not the BulletDistance field that FireBullet accumulates.
    /// </summary>
    public virtual void MPCoinsUpdate()
    {
        // Overwrites BulletDistance with the parsed label value, so any later use of
        // BulletDistance sees the displayed figure.
        BulletDistance = UnityScript.Lang.UnityBuiltins.parseFloat(BulletDistanceText.text);
        // Raises the distance to at least 1.26, so a label reading 0 or a smaller number is scored
        // as 1.26.
        if (!(BulletDistance >= 1.26f))
        {
            BulletDistance = 1.26f;
        }
        // For a positive reward, this test holds only when the distance is at least 50
        // (CoinsEarned must not exceed CoinsEarned * distance/50). Example: reward 80 at distance
        // 100 gives 80 <= 160, so the bonus applies. At distance 20 it gives 80 <= 32, so the
        // reward stays at 80.
        if (CoinsEarned <= CoinsEarned * (BulletDistance / 50))
        {
            // The bonus multiplies by distance/46. Example: 80 at distance 100 becomes 80 * 100 /
            // 46 ≈ 173.9.
            CoinsEarned *= BulletDistance / 46;
        }
        // Explore hunts pay a quarter of the reward. Example: 173.9 becomes about 43.5, and 80
        // becomes 20.
        if (HuntTypeExplore)
        {
            CoinsEarned /= 4;
            // The floor is applied after the division, so a base reward of 30 (30 / 4 = 7.5) pays
            // 10.
            if (! (CoinsEarned >= 10)) CoinsEarned = 10;
        }
        // The coin total keeps its fractional part. The "f0" format only rounds the displayed
        // value.
        CoinValue += CoinsEarned;
        CoinText.text = CoinValue.ToString("f0");
    }

    /// <summary>
    /// Advances the bullet by one step and resolves any hit. In slow motion it only pulls the
    /// bullet back and returns, with no raycast. Otherwise it casts a 2.1-unit ray ahead of the
    /// bullet, handles what the ray struck, and then moves, drops and slows the bullet. Several hit
    /// branches return early, which skips the movement for that call.
    /// </summary>
    public virtual void FireBullet()
    {
        if (!BulletSlowMo)
        {
            // The zoom only starts once the bullet has travelled more than 9 units, and it stops
            // at a field of view of 22.
            if (!(BulletCamFieldView <= 22) && !(BulletDistance <= 9))
            {
                // BulletCamViewAm grows by 0.025 after each narrowing, so each step zooms in
                // faster than the one before.
                BulletCamFieldView -= BulletCamViewAm;
                BulletCamera.fieldOfView = BulletCamFieldView;
                BulletCamViewAm += 0.025f;
            }
        }
        else
        {
            // In slow motion the bullet moves backward along its own forward axis, by a distance
            // that grows with the travelled distance. Example: at distance 100 it moves back 0.03
            // units per call.
            BulletTransform.position = BulletTransform.position + BulletTransform.TransformDirection(Vector3.forward * -(BulletDistance * 0.0003f));
            BulletCamera.fieldOfView = 45f;
        }
        // The skybox camera copies the bullet camera's field of view so the sky zooms along with
        // the scene, but only while the bullet camera object is active and nothing has been hit.
        if (BulletCameraObj.active && !HitSomething) CameraSkyBox.fieldOfView = BulletCamera.fieldOfView;
        // Slow motion ends the call here, so the raycast and the forward movement below only run
        // while the bullet is at full speed.
        if (BulletSlowMo) return;

        int pterdactylIndex;
        int raptorIndex;
        int dilophosaurusIndex;
        int tRexIndex;
        int triceratopsIndex;
        int parasaurolohusIndex;
        RaycastHit hit = new RaycastHit();
        // The ray is 2.1 units long and is tested before the bullet moves this call. It only
        // counts colliders in BulletLayerMask and is skipped entirely once HitSomething is set.
        if (Physics.Raycast(BulletTransform.position, BulletTransform.forward, out hit, 2.1f, BulletLayerMask) && !HitSomething)
        {
            // Any hit broadcasts the current travelled distance as a string, before the struck
            // object is identified.
            if (MultiplayerGame)
            {
                // Send last bullet Distance to all peers on GameCenter
                GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", "BulletDistance", BulletDistance.ToString(), true);
            }
            // Shooting the parachute crate is the ammunition pickup. It resets the parachute and
            // ends the shot without any dinosaur checks.
            if (ReferenceEquals(hit.transform, ParachuteColTransform.transform))
            {
                // The top-up of 10 is only granted while the count is below 250. The new count is
                // saved and written to both ammo labels.
                if (GunElphantBullets < 250)
                {
                    GunElphantBullets += 10;
                    PlayerPrefs.SetInt("GunElphantBullets", GunElphantBullets);
                    GunElephantBulletsAm.text = "x " + GunElphantBullets.ToString("f0");
                    ScopeBulletsNo.text = GunElphantBullets.ToString("f0");
                }
                ParachuteAir = false;
                ParachuteGround = false;
                ParachuteTopObj.active = false;
                ParachuteCreateObj.active = false;
                ParachuteColObj.active = false;
                ParachuteAlive = false;
                // The parachute's next appearance wait is an integer from 500 to 4999, because the
                // integer overload of Random.Range excludes its upper bound.
                ParachuteAppearWait = UnityEngine.Random.Range(500, 5000);
                BoxSmashSound.Play();
                // The shot ends and the call returns, so the bullet is not advanced afterwards.
                EndBulletCam();
                return;
            }
            // Covers two pterodactyl entries. A pterodactyl only counts if it is neither dead nor
            // dying and its fade value is at least 1. A pterodactyl dies from a single hit, and
            // this loop does not return, so the checks for the other species still run.
            for (pterdactylIndex = 0; pterdactylIndex < 2; pterdactylIndex++)
                if (!PterdactylDead[pterdactylIndex] && !PterdactylDying[pterdactylIndex] && !(PterdactylFadeDead[pterdactylIndex] < 1) && ReferenceEquals(hit.transform, PterdactylColTrans[pterdactylIndex].transform))
                {
                    if (MultiplayerGame)
                    {
                        // Send Dino ID and the action it took to all peers on GameCenter
                        GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", "PterdactylDying" + pterdactylIndex.ToString(), "1", true);
                    }
                    // Trophy slot 3 counts pterodactyl kills. The value is persisted under a key
                    // ending in the same slot number, and Game Center gets the count times 4 as
                    // achievement progress (for example, 10 kills reports 40).
                    GetTrophyData[3] = GetTrophyData[3] + 1;
                    PlayerPrefs.SetInt("TrophyEmblemDataAmount3", GetTrophyData[3]);
                    GameCenterBinding.reportAchievement("Dinosau_Safari_Pteradactyl", (GetTrophyData[3] * 4));
                    StatsWeightText.text = AnimalPterdactylKillWeight;
                    // A base reward of 80, which MPCoinsUpdate scales.
                    CoinsEarned = 80;
                    PterdactylAnimation[pterdactylIndex].CrossFade("PteradactylDie");
                    PterdactylDying[pterdactylIndex] = true;
                    ShotSomething();
                    PterdactylColObj[pterdactylIndex].active = false;
                    PterdactylScreamSound.Play();
                    // The leaderboard score is the distance times 100, truncated to a whole
                    // number. For example, 123.456 reports 12345.
                    GameCenterBinding.reportScore((long) (BulletDistance * 100), "Dinosaur_Safari_Pteradactyl_Distance");
                    // Any kill beyond 200 units also counts toward slot 7, the sniper trophy,
                    // which is reported at 5 progress per kill. The same block repeats in every
                    // kill branch.
                    if (!(BulletDistance <= 200))
                    {
                        GetTrophyData[7] = GetTrophyData[7] + 1;
                        PlayerPrefs.SetInt("TrophyEmblemDataAmount7", GetTrophyData[7]);
                        GameCenterBinding.reportAchievement("Dinosaur_Safari_Sniper", (GetTrophyData[7] * 5));
                    }
                    StatsPterdactylAnimation.CrossFade("PteradactylFlap");
                }
            // Covers three raptors. A direct hit kills with one shot. An alive raptor that was not
            // hit but is within 15 units of the bullet is startled instead. In both cases every
            // idle, living raptor is sent running.
            for (raptorIndex = 0; raptorIndex < 3; raptorIndex++)
                if (!RaptorDead[raptorIndex] && !RaptorDying[raptorIndex])
                    if (ReferenceEquals(hit.transform, RaptorColTrans[raptorIndex].transform))
                    {
                        if (MultiplayerGame)
                        {
                            // Send Dino ID and the action it took to all peers on GameCenter
                            GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", "RaptorDying" + raptorIndex.ToString(), "1", true);
                        }
                        GetTrophyData[1] = GetTrophyData[1] + 1;
                        PlayerPrefs.SetInt("TrophyEmblemDataAmount1", GetTrophyData[1]);
                        GameCenterBinding.reportAchievement("Dinosaur_Safari_Raptor", (GetTrophyData[1] * 2));
                        StatsWeightText.text = AnimalRaptorKillWeight;
                        CoinsEarned = 80;
                        // A raptor that was already running plays the rolling death instead of the
                        // standing one.
                        if (RaptorRun[raptorIndex])
                        {
                            RaptorAnimation[raptorIndex].CrossFade("RaptorRollDie");
                        }
                        else
                        {
                            RaptorAnimation[raptorIndex].CrossFade("RaptorDie");
                        }
                        RaptorDying[raptorIndex] = true;
                        ShotSomething();
                        RaptorDieSound.Play();
                        RaptorColObj[raptorIndex].active = false;
                        GameCenterBinding.reportScore((long) (BulletDistance * 100), "Dinosaur_Safari_Raptor_Distance");
                        if (!(BulletDistance <= 200))
                        {
                            GetTrophyData[7] = GetTrophyData[7] + 1;
                            PlayerPrefs.SetInt("TrophyEmblemDataAmount7", GetTrophyData[7]);
                            GameCenterBinding.reportAchievement("Dinosaur_Safari_Sniper", (GetTrophyData[7] * 5));
                        }
                        StatsRaptorAnimation.CrossFade("RaptorIdle");
                        RaptorCallSound.Play();
                        // iLoop is a shared class field reused as the loop counter, so its value
                        // after this loop is 3.
                        iLoop = 0;
                        while (iLoop < 3)
                        {
                            // Raptors that are already running, dying or dead are skipped. Each
                            // other raptor switches to running, has its idle, walk and leap flags
                            // cleared, and has RaptorFaceJeep moved onto its RaptorLookAt point.
                            if (!RaptorRun[iLoop] && !RaptorDying[iLoop] && !RaptorDead[iLoop])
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
                            iLoop++;
                        }
                    }
                    else
                    {
                        // This near-miss test runs for each living raptor the ray did not hit,
                        // even when the ray struck another animal. Each raptor in range plays the
                        // call sound again.
                        if (!(Vector3.Distance(Raptor[raptorIndex].position, BulletTransform.position) >= 15))
                        {
                            if (MultiplayerGame)
                            {
                                // Send Dino ID and the action it took to all peers on GameCenter
                                GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", "RaptorRun" + raptorIndex.ToString(), "1", true);
                            }
                            RaptorCallSound.Play();
                            iLoop = 0;
                            while (iLoop < 3)
                            {
                                if (!RaptorRun[iLoop] && !RaptorDying[iLoop] && !RaptorDead[iLoop])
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
                                iLoop++;
                            }
                        }
                    }
            // Covers two dilophosaurus entries. Normally the second hit kills: the first only
            // raises the hit count from 0 to 1. With GunType 2 the first hit kills.
            for (dilophosaurusIndex = 0; dilophosaurusIndex < 2; dilophosaurusIndex++)
                if (!DilophosaurusDead[dilophosaurusIndex] && !DilophosaurusDying[dilophosaurusIndex])
                    if (ReferenceEquals(hit.transform, DilophosaurusColTrans[dilophosaurusIndex].transform))
                    {
                        // A kill here also hides the poison object as well as the collider.
                        if (DilophosaurusHitCount[dilophosaurusIndex] >= 1 || GunType == 2)
                        {
                            if (MultiplayerGame)
                            {
                                // Send Dino ID and the action it took to all peers on GameCenter
                                GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", "DilophosaurusDying" + dilophosaurusIndex.ToString(), "1", true);
                            }
                            GetTrophyData[4] = GetTrophyData[4] + 1;
                            PlayerPrefs.SetInt("TrophyEmblemDataAmount4", GetTrophyData[4]);
                            GameCenterBinding.reportAchievement("Dinosaur_Safari_Dilophosaurus", (GetTrophyData[4] * 2));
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
                            ShotSomething();
                            DilophosaurusDieSound.Play();
                            DilophosaurusPosionObj[dilophosaurusIndex].active = false;
                            DilophosaurusColObj[dilophosaurusIndex].active = false;
                            GameCenterBinding.reportScore((long) (BulletDistance * 100), "Dinosaur_Safari_Dilophosaurus_Distance");
                            if (!(BulletDistance <= 200))
                            {
                                GetTrophyData[7] = GetTrophyData[7] + 1;
                                PlayerPrefs.SetInt("TrophyEmblemDataAmount7", GetTrophyData[7]);
                                GameCenterBinding.reportAchievement("Dinosaur_Safari_Sniper", (GetTrophyData[7] * 5));
                            }
                            StatsDilophosaurusAnimation.CrossFade("DilophosaurusIdle");
                        }
                        else
                        {
                            // A wounding hit is broadcast with the value "2", where a kill sends
                            // "1", so peers can tell the two apart.
                            DilophosaurusHitCount[dilophosaurusIndex] = DilophosaurusHitCount[dilophosaurusIndex] + 1;
                            if (MultiplayerGame)
                            {
                                // Send Dino ID and the action it took to all peers on GameCenter
                                GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", "DilophosaurusDying" + dilophosaurusIndex.ToString(), "2", true);
                            }
                            DilophosaurusDieSound.Play();
                            // A dilophosaurus that is already running switches to its running
                            // attack. Otherwise it starts running, with the same flag resets used
                            // for the raptors.
                            if (!DilophosaurusDying[dilophosaurusIndex] && !DilophosaurusDead[dilophosaurusIndex])
                                if (DilophosaurusRun[dilophosaurusIndex])
                                {
                                    DilophosaurusAnimation[dilophosaurusIndex].CrossFade("DilophosaurusRunAttack");
                                }
                                else if (!DilophosaurusRun[dilophosaurusIndex])
                                {
                                    DilophosaurusAnimation[dilophosaurusIndex].CrossFade("DilophosaurusRun");
                                    DilophosaurusRun[dilophosaurusIndex] = true;
                                    RayLengthTimes = 4;
                                    DilophosaurusIdle[dilophosaurusIndex] = false;
                                    DilophosaurusWalkLook[dilophosaurusIndex] = false;
                                    DilophosaurusWalk[dilophosaurusIndex] = false;
                                    DilophosaurusRunLeap[dilophosaurusIndex] = false;
                                    DilophosaurusFaceJeep[dilophosaurusIndex].position = DilophosaurusLookAt[dilophosaurusIndex].position;
                                }
                        }
                    }
                    else
                    {
                        // Near misses within 15 units only start the run, with a cry, for a
                        // dilophosaurus that is not already running. The broadcast is sent for
                        // every one in range, running or not.
                        if (!(Vector3.Distance(Dilophosaurus[dilophosaurusIndex].position, BulletTransform.position) >= 15))
                        {
                            if (MultiplayerGame)
                            {
                                // Send Dino ID and the action it took to all peers on GameCenter
                                GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", "DilophosaurusRun" + dilophosaurusIndex.ToString(), "1", true);
                            }
                            if (!DilophosaurusRun[dilophosaurusIndex] && !DilophosaurusDying[dilophosaurusIndex] && !DilophosaurusDead[dilophosaurusIndex])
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
                    }
            // Covers the single T. rex. A hit kills only once the stored hit count is at least 4.
            // Each wounding hit adds 3 with GunType 2, or 1 otherwise. Example: with GunType 2 the
            // count goes 0 → 3 → 6, so the third hit kills. With another gun it goes 0 → 4 over
            // four hits, so the fifth hit kills.
            for (tRexIndex = 0; tRexIndex < 1; tRexIndex++)
                if (!TRexDead[tRexIndex] && !TRexDying[tRexIndex] && ReferenceEquals(hit.transform, TRexColTrans[tRexIndex].transform))
                    if (TRexHitCount[tRexIndex] >= 4)
                    {
                        if (MultiplayerGame)
                        {
                            // Send Dino ID and the action it took to all peers on GameCenter
                            GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", "TRexDying" + tRexIndex.ToString(), "1", true);
                        }
                        GetTrophyData[5] = GetTrophyData[5] + 1;
                        PlayerPrefs.SetInt("TrophyEmblemDataAmount5", GetTrophyData[5]);
                        GameCenterBinding.reportAchievement("Dinosaur_Safari_TRex", (GetTrophyData[5] * 4));
                        StatsWeightText.text = AnimalTRexKillWeight;
                        CoinsEarned = 150;
                        TRexAnimation[tRexIndex].CrossFade("TRexDie");
                        // The walking sound is stopped so it does not play over the death roar.
                        TRexWalkSound.Stop();
                        TRexDying[tRexIndex] = true;
                        ShotSomething();
                        TRexDieSound.Play();
                        TRexColObj[tRexIndex].active = false;
                        // The body is lifted 0.1 units as it dies. The position is copied into a
                        // local because Transform.position is a struct and cannot be changed in
                        // place.
                        var tRexPosition = TRex[tRexIndex].position;
                        tRexPosition.y += 0.1f;
                        TRex[tRexIndex].position = tRexPosition;
                        GameCenterBinding.reportScore((long) (BulletDistance * 100), "Dinosaur_Safari_TRex_Distance");
                        if (!(BulletDistance <= 200))
                        {
                            GetTrophyData[7] = GetTrophyData[7] + 1;
                            PlayerPrefs.SetInt("TrophyEmblemDataAmount7", GetTrophyData[7]);
                            GameCenterBinding.reportAchievement("Dinosaur_Safari_Sniper", (GetTrophyData[7] * 5));
                        }
                        StatsTRexAnimation.CrossFade("TRexIdle");
                    }
                    else
                    {
                        // The broadcast below sends "2" for a GunType 2 wound and "3" for any
                        // other gun, so peers can add the matching amount to their own hit count.
                        if (GunType == 2)
                        {
                            TRexHitCount[tRexIndex] = TRexHitCount[tRexIndex] + 3;
                        }
                        else
                        {
                            TRexHitCount[tRexIndex] = TRexHitCount[tRexIndex] + 1;
                        }
                        if (MultiplayerGame)
                        {
                            // Send Dino ID and the action it took to all peers on GameCenter
                            if (GunType == 2)
                            {
                                GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", "TRexDying" + tRexIndex.ToString(), "2", true);
                            }
                            else
                            {
                                GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", "TRexDying" + tRexIndex.ToString(), "3", true);
                            }
                        }
                        // A wounded T. rex ends the shot at once and the call returns, so the
                        // other species, the glass and the driver are not checked for this bullet.
                        EndBulletCam();
                        TRexRunRoarSound.Play();
                        // The first wound starts a quarter-speed run. Later wounds, while it is
                        // already running, play the hurt run instead.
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
                            TRexAnimation[tRexIndex].CrossFade("TRexRunHurt");
                            TRexHurt[tRexIndex] = true;
                        }
                        return;
                    }
            // Covers two triceratops entries. A hit kills when the count has reached 2 or with
            // GunType 2. With other guns the count goes 0 → 1 → 2, so the third hit kills. Wounds
            // end the shot and return, like the T. rex.
            for (triceratopsIndex = 0; triceratopsIndex < 2; triceratopsIndex++)
                if (!TriceratopsDead[triceratopsIndex] && !TriceratopsDying[triceratopsIndex] && ReferenceEquals(hit.transform, TriceratopsColTrans[triceratopsIndex].transform))
                    if (TriceratopsHitCount[triceratopsIndex] >= 2 || GunType == 2)
                    {
                        if (MultiplayerGame)
                        {
                            // Send Dino ID and the action it took to all peers on GameCenter
                            GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", "TriceratopsDying" + triceratopsIndex.ToString(), "1", true);
                        }
                        GetTrophyData[2] = GetTrophyData[2] + 1;
                        PlayerPrefs.SetInt("TrophyEmblemDataAmount2", GetTrophyData[2]);
                        GameCenterBinding.reportAchievement("Dinosaur_Safari_Triceratops", (GetTrophyData[2] * 4));
                        StatsWeightText.text = AnimalTriceratopsKillWeight;
                        CoinsEarned = 100;
                        TriceratopsAnimation[triceratopsIndex].CrossFade("TriceratopsDie");
                        TriceratopsDying[triceratopsIndex] = true;
                        ShotSomething();
                        TriceratopsDieSound.Play();
                        TriceratopsColObj[triceratopsIndex].active = false;
                        var triceratopsPosition = Triceratops[triceratopsIndex].position;
                        triceratopsPosition.y += 0.1f;
                        Triceratops[triceratopsIndex].position = triceratopsPosition;
                        GameCenterBinding.reportScore((long) (BulletDistance * 100), "Dinosaur_Safari_Triceratops_Distance");
                        if (!(BulletDistance <= 200))
                        {
                            GetTrophyData[7] = GetTrophyData[7] + 1;
                            PlayerPrefs.SetInt("TrophyEmblemDataAmount7", GetTrophyData[7]);
                            GameCenterBinding.reportAchievement("Dinosaur_Safari_Sniper", (GetTrophyData[7] * 5));
                        }
                        StatsTriceratopsAnimation.CrossFade("TriceratopsIdle");
                    }
                    else
                    {
                        if (GunType == 2)
                        {
                            TriceratopsHitCount[triceratopsIndex] = TriceratopsHitCount[triceratopsIndex] + 3;
                        }
                        else
                        {
                            TriceratopsHitCount[triceratopsIndex] = TriceratopsHitCount[triceratopsIndex] + 1;
                        }
                        if (MultiplayerGame)
                        {
                            // Send Dino ID and the action it took to all peers on GameCenter
                            if (GunType == 2)
                            {
                                GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", "TriceratopsDying" + triceratopsIndex.ToString(), "2", true);
                            }
                            else
                            {
                                GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", "TriceratopsDying" + triceratopsIndex.ToString(), "3", true);
                            }
                        }
                        TriceratopsDieSound.Play();
                        EndBulletCam();
                        // The first wound starts a quarter-speed run.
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
                            // A triceratops that is already running is hurt instead: its idle clip
                            // is set to start at 11.1 seconds, and then it cross-fades into that
                            // clip.
                            TriceratopsAnimation[triceratopsIndex]["TriceratopsIdle"].time = 11.1f;
                            TriceratopsAnimation[triceratopsIndex].CrossFade("TriceratopsIdle");
                            TriceratopsHurt[triceratopsIndex] = true;
                        }
                        return;
                    }
            // The loop starts at index 2, so it only checks entries 2 through 5. It also requires
            // HitSomething to still be clear, so it can skip the rest once an earlier branch in
            // this same call has set that flag.
            for (parasaurolohusIndex = 2; parasaurolohusIndex < 6; parasaurolohusIndex++)
                if (!ParasaurolohusDead[parasaurolohusIndex] && !ParasaurolohusDying[parasaurolohusIndex] && !HitSomething)
                    if (ReferenceEquals(hit.transform, ParasaurolohusColTrans[parasaurolohusIndex].transform))
                    {
                        // Kills happen at a hit count of 2 or with GunType 2, so with other guns
                        // the third hit kills. Only the kill path returns. A wounding hit falls
                        // through to the later entries and to the glass and driver checks.
                        if (ParasaurolohusHitCount[parasaurolohusIndex] >= 2 || GunType == 2)
                        {
                            if (MultiplayerGame)
                            {
                                // Send Dino ID and the action it took to all peers on GameCenter
                                GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", "ParasaurolohusDying" + parasaurolohusIndex.ToString(), "1", true);
                            }
                            GetTrophyData[6] = GetTrophyData[6] + 1;
                            PlayerPrefs.SetInt("TrophyEmblemDataAmount6", GetTrophyData[6]);
                            GameCenterBinding.reportAchievement("Dinosaur_Safari_Parasaurolohus", (GetTrophyData[6] * 2));
                            ParasaurolohusAnimation[parasaurolohusIndex].CrossFade("ParasaurolohusDie");
                            ParasaurolohusDying[parasaurolohusIndex] = true;
                            // Freezing the animation state and disabling the path animation stop
                            // the animal moving along its route while the death animation plays.
                            ParasaurolohusAniState[parasaurolohusIndex].speed = 0;
                            ParasaurolohusPathAni[parasaurolohusIndex].enabled = false;
                            ParasaurolohusPathObj[parasaurolohusIndex].active = false;
                            StatsWeightText.text = AnimalParasaurolohusKillWeight;
                            // A base reward of 30, the smallest of the species. Under an explore
                            // hunt the floor in MPCoinsUpdate raises it to 10.
                            CoinsEarned = 30;
                            ParasaurolohusColObj[parasaurolohusIndex].active = false;
                            ShotSomething();
                            ParasaurolohusDieSound.Play();
                            GameCenterBinding.reportScore((long) (BulletDistance * 100), "Dinosaur_Safari_Parasaurolohus_Distance");
                            if (!(BulletDistance <= 200))
                            {
                                GetTrophyData[7] = GetTrophyData[7] + 1;
                                PlayerPrefs.SetInt("TrophyEmblemDataAmount7", GetTrophyData[7]);
                                GameCenterBinding.reportAchievement("Dinosaur_Safari_Sniper", (GetTrophyData[7] * 5));
                            }
                            StatsParasaurolohusAnimation.CrossFade("ParasaurolohusIdle");
                            return;
                        }
                        // A wound adds 1 to the hit count and sends it into a fast run.
                        ParasaurolohusHitCount[parasaurolohusIndex] = ParasaurolohusHitCount[parasaurolohusIndex] + 1;
                        if (MultiplayerGame)
                        {
                            // Send Dino ID and the action it took to all peers on GameCenter
                            if (GunType == 2)
                            {
                                GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", "ParasaurolohusDying" + parasaurolohusIndex.ToString(), "2", true);
                            }
                            else
                            {
                                GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", "ParasaurolohusDying" + parasaurolohusIndex.ToString(), "3", true);
                            }
                        }
                        ParasaurolohusAnimation[parasaurolohusIndex].CrossFade("ParasaurolohusRun");
                        ParasaurolohusFast[parasaurolohusIndex] = true;
                        ParasaurolohusSlow[parasaurolohusIndex] = false;
                        ParasaurolohusRun[parasaurolohusIndex] = true;
                        ParasaurolohusWalk[parasaurolohusIndex] = false;
                        ParasaurolohusIdle[parasaurolohusIndex] = false;
                        // The run speed is the full ParasaurolohusRunSpeed in multiplayer games
                        // and half of it otherwise. The result is also written to the animation
                        // state's speed, so the run follows the path at that rate.
                        if (MultiplayerGame)
                        {
                            ParasaurolohusSpeed[parasaurolohusIndex] = ParasaurolohusRunSpeed;
                        }
                        else
                        {
                            ParasaurolohusSpeed[parasaurolohusIndex] = ParasaurolohusRunSpeed / 2;
                        }
                        ParasaurolohusAniState[parasaurolohusIndex].speed = ParasaurolohusSpeed[parasaurolohusIndex];
                        ParasaurolohusFrameSpeed[parasaurolohusIndex] = 0;
                        // The cry is not restarted while it is already playing, so several hits or
                        // scares in the same moment do not cut it off.
                        if (!ParasaurolohusDieSound.isPlaying) ParasaurolohusDieSound.Play();
                    }
                    else
                    {
                        // The near-miss radius here is 14 rather than 15. Animals that are already
                        // running are left alone, so repeated near misses do not reset their speed
                        // or resend the broadcast.
                        if (!(Vector3.Distance(Parasaurolohus[parasaurolohusIndex].position, BulletTransform.position) >= 14) && !ParasaurolohusRun[parasaurolohusIndex])
                        {
                            if (MultiplayerGame)
                            {
                                // Send Dino ID and the action it took to all peers on GameCenter
                                GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", "ParasaurolohusRun" + parasaurolohusIndex.ToString(), "1", true);
                            }
                            ParasaurolohusAnimation[parasaurolohusIndex].CrossFade("ParasaurolohusRun");
                            ParasaurolohusFast[parasaurolohusIndex] = true;
                            ParasaurolohusSlow[parasaurolohusIndex] = false;
                            ParasaurolohusRun[parasaurolohusIndex] = true;
                            ParasaurolohusWalk[parasaurolohusIndex] = false;
                            ParasaurolohusIdle[parasaurolohusIndex] = false;
                            if (MultiplayerGame)
                            {
                                ParasaurolohusSpeed[parasaurolohusIndex] = ParasaurolohusRunSpeed;
                            }
                            else
                            {
                                ParasaurolohusSpeed[parasaurolohusIndex] = ParasaurolohusRunSpeed / 2;
                            }
                            ParasaurolohusAniState[parasaurolohusIndex].speed = ParasaurolohusSpeed[parasaurolohusIndex];
                            ParasaurolohusFrameSpeed[parasaurolohusIndex] = 0;
                            if (!ParasaurolohusDieSound.isPlaying) ParasaurolohusDieSound.Play();
                        }
                    }
            // Hitting the jeep glass shows the shattered panes and makes the intact glass material
            // fully transparent. The breaking flag is then set and the shot ends.
            if (ReferenceEquals(hit.transform, JeepGlassTransform.transform))
            {
                if (MultiplayerGame)
                {
                    // Send to all peers on GameCenter
                    GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", "BreakGlass", "1", true);
                }
                // Only panes 1 through 32 are activated. Index 0 of JeepGlassPaneObj is not
                // touched.
                iLoop = 1;
                while (iLoop < 33)
                {
                    JeepGlassPaneObj[iLoop].active = true;
                    iLoop++;
                }
                JeepGlassObj.active = true;
                // The colour is copied out, changed and assigned back, because Material.color
                // returns a copy of the struct.
                var glassColor = JeepGlassMaterial.color;
                glassColor.a = 0;
                JeepGlassMaterial.color = glassColor;
                GlassSmashSound.pitch = 1f;
                GlassSmashSound.Play();
                JeepGlassBreaking = true;
                EndBulletCam();
                return;
            }
            // Hitting the driver starts the blood splash from zero alpha with a zero wait.
            if (ReferenceEquals(hit.transform, BloodSplashTransform.transform))
            {
                if (MultiplayerGame)
                {
                    // Send to all peers on GameCenter
                    GameCenterMultiplayerBinding.sendMessageToAllPeers("DinosaurGCRecieveObject", "ShootDriver", "1", true);
                }
                BloodAlpha = 0;
                var bloodColor = BloodSplashImage.color;
                bloodColor.a = 0;
                BloodSplashImage.color = bloodColor;
                BloodSplash = true;
                // The splash image is set to a 64-by-64 pixel rectangle at x 240, y 160, through a
                // copied pixelInset that is then written back.
                var bloodInset = BloodSplashImage.pixelInset;
                bloodInset.x = 240;
                bloodInset.y = 160;
                bloodInset.width = 64;
                bloodInset.height = 64;
                BloodSplashImage.pixelInset = bloodInset;
                BloodWait = 0;
                DriverDieSound.Play();
                EndBulletCam();
                return;
            }
            // Reached when the ray hit something that no returning branch handled, such as
            // scenery, a killed animal or a scared one. The shot ends here unless HitSomething is
            // already set.
            if (!HitSomething) EndBulletCam();
        }
        // Movement runs only when no early return happened. The bullet moves forward by
        // BulletSpeed, then drops by BulletHeight.
        if (!BulletSlowMo)
        {
            BulletTransform.position = BulletTransform.position + BulletTransform.TransformDirection(Vector3.forward * BulletSpeed);
            var bulletPosition = BulletTransform.position;
            bulletPosition.y -= BulletHeight;
            BulletTransform.position = bulletPosition;
            // The drop grows by 1.1e-06 each step, so the fall increases over time.
            BulletHeight += 1.1e-06f;
            // Each step adds 3.5 times the speed to the travelled distance. At the floor speed of
            // 0.1 that is 0.35 per step.
            BulletDistance += BulletSpeed * 3.5f;
        }
        if (BulletSlowMo)
        {
            BulletSpeed = 1e-05f;
        }
        else
        {
            // The speed falls by 0.0002 each step and never goes below 0.1. Example: a speed of
            // 0.5 reaches the floor after 2000 steps.
            BulletSpeed -= 0.0002f;
            if (!(BulletSpeed >= 0.1f))
            {
                BulletSpeed = 0.1f;
            }
        }
        // The shot ends once the bullet climbs above BulletMaxHeight. Running out of speed alone
        // does not end it.
        if (!(BulletTransform.position.y <= BulletMaxHeight)) EndBulletCam();
    }

    /// <summary>
    /// Chooses the junction number where an animal reappears and stores it in NewRespawnJunctionNo.
    /// </summary>
    public virtual void AnimalRespawn()
    {
        NewRespawnJunctionNo = 1;
        // Random.Range with integers excludes its upper bound, so rndNo is 1, 2 or 3. This maps to
        // junction 1, 80 or 311, each with a one-in-three chance.
        rndNo = UnityEngine.Random.Range(1, 4);
        if (rndNo == 1) NewRespawnJunctionNo = 1;
        if (rndNo == 2) NewRespawnJunctionNo = 80;
        if (rndNo == 3) NewRespawnJunctionNo = 311;
        if (rndNo == 4) NewRespawnJunctionNo = 311;
    }
}
