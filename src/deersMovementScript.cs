/*
 * Moves the deer of a hunting level along looping waypoint routes and decides when the level is
 * won or lost. Start reads the saved level number from PlayerPrefs and seeds each deer's starting
 * waypoint index and the level's cash reward. Update then calls the matching per-level method
 * every frame, and that method steps each still-live deer toward its current waypoint. The deer
 * objects come in through myFunc, which must run before Update first reaches a level method. When
 * a deer is hit, it is passed by tag to playDiedAnimationDeer or playRunAnimationDeer. The death
 * path clears that deer's live flag, which stops its movement and feeds the all-deer-down check
 * that saves progress and cash and pauses the game.
 */
using UnityEngine;
using System.Collections;
[System.Serializable]
public class deersMovementScript : MonoBehaviour {
	/// <summary>
	/// Waypoint routes, one array per level. Levels 1–10 read indices 0–5 and levels 11–15 read
	/// indices 0–11, so each array needs at least that many entries for its level.
	/// </summary>
	public  Transform[] targetForLevel1;
	public  Transform[] targetForLevel2;
	public  Transform[] targetForLevel3;
	public  Transform[] targetForLevel4;
	public  Transform[] targetForLevel5;
	public  Transform[] targetForLevel6;
	public  Transform[] targetForLevel7;
	public  Transform[] targetForLevel8;
	public  Transform[] targetForLevel9;
	public  Transform[] targetForLevel10;
	public  Transform[] targetForLevel11;
	public  Transform[] targetForLevel12;
	public  Transform[] targetForLevel13;
	public  Transform[] targetForLevel14;
	public  Transform[] targetForLevel15;
	/// <summary>
	/// Deer objects stored by myFunc. Elements 0 to 3 are moved under flag to flag3, using the
	/// waypoint indices enableFlag to enableFlag3 in the same order.
	/// </summary>
	private GameObject[] findEnableDeers;
	private GameObject deer1;
	/// <summary>
	/// Distance from each deer to its current waypoint. It is only compared with 10 units in the
	/// same frame it is computed.
	/// </summary>
	private float distance;
	private float distance1;
	private float distance2;
	private float distance3;
	private int i ;
	private int j;
	/// <summary>
	/// Shared move speed in units per second for every deer. It is 2 after Start and is raised to
	/// 20 by playRunAnimationDeer.
	/// </summary>
	private float speed;
	/// <summary>
	/// Distance moved per frame, which is speed times frame time. For example, speed 2 at 0.02 s
	/// per frame gives 0.04 units, and speed 20 gives 0.4 units.
	/// </summary>
	private float step;
	/// <summary>
	/// Live flags for deer 0–3. While a flag is true its deer keeps moving in Update.
	/// checkforCurrentDeerHit sets a flag false when its deer is killed, and the level counts as
	/// complete once all of the level's flags are false.
	/// </summary>
	private bool flag = true;
	private bool flag1 = true;
	private bool flag2 = true;
	private bool flag3 = true;
	/// <summary>
	/// Current waypoint index for deer 0–3. Start seeds it per level, and it advances once the deer
	/// comes within 10 units of that waypoint.
	/// </summary>
	private int enableFlag;
	private int enableFlag1;
	private int enableFlag2;
	private int enableFlag3;
	/// <summary>
	/// Level number read from PlayerPrefs in Start. It selects which per-level method Update calls.
	/// </summary>
	private int levelNo;
	/// <summary>
	/// These members are static, so other scripts reach them without a reference to this component
	/// and every instance shares one value. NonSerialized keeps them out of the Inspector.
	/// </summary>
	[System.NonSerializedAttribute]
	public static int reward;
	[System.NonSerializedAttribute]
	public static int cashForHeadShot;
	[System.NonSerializedAttribute]
	public static int cashForBodyShot;
	[System.NonSerializedAttribute]
	public static int cashForLegShot;
	
	/// <summary>
	/// Result text that this class sets to Hunt Complete or Hunt Failed.
	/// </summary>
	[System.NonSerializedAttribute]
	public static string stringForHuntResult;
	[System.NonSerializedAttribute]
	public static string  stringForHuntFailed ;
	
	
		/// <summary>
		/// Cash earned this hunt: reward plus the leg, body and head shot bonuses. It is then added
		/// onto the saved totalCash.
		/// </summary>
		[System.NonSerializedAttribute]
	public static  int resultingCash;
	
	[System.NonSerializedAttribute]
	public static string  hitonhead;
	  /// <summary>
	  /// Set true on a completed hunt and false on a failed one. Level 15 completion leaves it
	  /// unchanged.
	  /// </summary>
	  [System.NonSerializedAttribute]
	public static bool enableNextButton = true;
	
	/// <summary>
	/// Reset to false in Start. For levels 6–10 it chooses between Hunt Complete and Hunt Failed
	/// once all deer are down.
	/// </summary>
	[System.NonSerializedAttribute]
	public static bool  flagForSpecificHit;
	


	/// <summary>
	/// Resets the shared cash and hit state, then sets starting waypoints and reward for the saved
	/// level. An index not set by a case keeps its default of 0. A levelNo outside 1–15 matches no
	/// case, which leaves reward at 0, and Update then moves no deer.
	/// </summary>
	public void  Start (){	
	reward = 0;
			cashForHeadShot = 0;
		cashForBodyShot = 0;
		cashForLegShot = 0;	
		flagForSpecificHit = false;


		speed=2;
		// GetInt returns 0 when the key is missing, and 0 matches no case below.
		levelNo = PlayerPrefs.GetInt("levelNo");		
		switch(levelNo) 
		{					
		 // Each deer gets a different starting index, so the deer begin at different points of the
		 // same route. For example, level 1 sends deer 0 toward waypoint 1 and deer 1 toward
		 // waypoint 2.
		 case 1: enableFlag =1;enableFlag1=2;
			reward = 200;
		  break;
		  case 2: enableFlag =1;enableFlag1=2;enableFlag2=3;
			reward = 200;
		  break;
		  // With a start index of 5, deer 2 wraps back to waypoint 0 right after reaching its
		  // first target.
		  case 3: enableFlag =3;enableFlag1=4;enableFlag2=5;
			reward = 200;
		  break;
		  case 4: enableFlag =4;enableFlag1=5;
		  reward = 200;
		  break;
		  case 5: enableFlag =1;enableFlag1=2;
		  reward = 200;
		  break;
		  case 6: enableFlag =3;enableFlag1=4;enableFlag2=5;
		  reward = 200;
		  break;
		  case 7: enableFlag =1;enableFlag1=2;
		  reward = 200;
		  break;
		  case 8: enableFlag =4;enableFlag1=5;reward = 200;
		  break;
		  case 9: enableFlag =1;enableFlag1=2;enableFlag2=3;reward = 200;
		  break;
		  case 10: enableFlag =2;enableFlag1=3;enableFlag2=4;reward = 200;
		  break;
		  // Levels 11–15 move four deer over 12-waypoint routes, with start indices from 0 up to
		  // 11.
		  case 11: enableFlag =1;enableFlag1=3;enableFlag2=5;enableFlag3=7;reward = 1000;
		  break;	
		  case 12: enableFlag =2;enableFlag1=4;enableFlag2=6;enableFlag3=8;reward = 1100;
		  break;
		  case 13 : enableFlag =9;enableFlag1=11;enableFlag2=1;enableFlag3=3;reward = 1200;
		  break;
		  // enableFlag3 is set to 0 here, which is also its starting value.
		  case 14: enableFlag =5;enableFlag1=7;enableFlag2=10;enableFlag3=0;reward = 1300;
		  break;
		  case 15: enableFlag =1;enableFlag1=3;enableFlag2=5;enableFlag3=7;reward = 1500;
		  break;
		}	
		
	}
	
	/// <summary>
	/// Runs every frame. It pins the default clip, computes the shared step, and runs exactly one
	/// per-level movement method.
	/// </summary>
	public void  Update (){
		// Sets the default clip's time back to 0.01 s every frame, which holds that clip near its
		// first frame. Clips started later by CrossFade under other names are not reset by this
		// line.
		gameObject.animation[animation.clip.name].time = 0.01f;
		// Computed once per frame and used by every deer, so all live deer move the same distance
		// in a frame.
		step = (speed * Time.deltaTime);
		// A levelNo outside 1–15 matches no case, so no deer moves.
		switch(levelNo) 
		{					
		  case 1: deerSettingForLevelOne();
		  break;
		  case 2: deerSettingForLevelTwo();
		  break;
		  case 3: deerSettingForLevelThree();
		  break;
		  case 4: deerSettingForLevelFour();
		  break;
		  case 5: deerSettingForLevelFive();
		  break;
		  case 6: deerSettingForLevelSix();
		  break;
		  case 7: deerSettingForLevelSeven();
		  break;
		  case 8: deerSettingForLevelEight();
		  break;
		  case 9: deerSettingForLevelNine();
		  break;
		  case 10: deerSettingForLevelTen();
		  break;
		  case 11: deerSettingForLevelEleven();
		  break;
		  case 12: deerSettingForLevelTwelve();
		  break;
		  case 13: deerSettingForLevelThirteen();
		  break;
		  case 14: deerSettingForLevelFourteen();
		  break;
		  case 15: deerSettingForLevelFifteen();
		  break;
		  }
	
 	}
	
	
 
	/// <summary>
	/// Moves deer 0 and 1 along targetForLevel1. For each live deer, the index wraps from 6 to 0
	/// before it is used. MoveTowards moves the deer at most step units and never past the
	/// waypoint. LookAt turns the deer to face the waypoint. Once the deer is under 10 units away,
	/// the index moves on, so the deer turns toward the next waypoint before reaching this one.
	/// </summary>
	public void deerSettingForLevelOne (){
		if(flag){
				// The wrap is checked before the array read rather than after the increment. An
				// index that reaches 6 lasts only until the next frame and is reset to 0 before it
				// is used.
				if(enableFlag == 6)
					enableFlag = 0;			
			findEnableDeers[0].transform.position = Vector3.MoveTowards(findEnableDeers[0].transform.position,targetForLevel1[enableFlag].position,step);
			findEnableDeers[0].transform.LookAt(targetForLevel1[enableFlag]);
			distance =Vector3.Distance(findEnableDeers[0].transform.position, targetForLevel1[enableFlag].position);
			// The empty branch means that at 10 units or more the deer keeps its waypoint.
			// Example: at 9.8 units the index goes from 2 to 3 here, and from the next frame the
			// deer heads for waypoint 3.
			if(distance >= 10f){}
			else
				enableFlag++;
			}
		// A killed deer has its flag cleared and is skipped here, so it stays where it was hit.
		if(flag1){
				if(enableFlag1 == 6)
					enableFlag1 = 0;			
			// Reads findEnableDeers[1], so myFunc must have supplied at least two deer for this
			// level.
			findEnableDeers[1].transform.position = Vector3.MoveTowards(findEnableDeers[1].transform.position,targetForLevel1[enableFlag1].position,step);
			findEnableDeers[1].transform.LookAt(targetForLevel1[enableFlag1]);
			distance1 =Vector3.Distance(findEnableDeers[1].transform.position, targetForLevel1[enableFlag1].position);
			if(distance1 >= 10f){}
			else
				enableFlag1++;
			}
		

	}
	
	
	
	/// <summary>
	/// Same stepping as the level one method, for three deer on targetForLevel2. It reads
	/// findEnableDeers[0] to [2].
	/// </summary>
	public void deerSettingForLevelTwo (){
		if(flag){
				if(enableFlag == 6)
					enableFlag = 0;			
			findEnableDeers[0].transform.position = Vector3.MoveTowards(findEnableDeers[0].transform.position,targetForLevel2[enableFlag].position,step);
			findEnableDeers[0].transform.LookAt(targetForLevel2[enableFlag]);
			distance =Vector3.Distance(findEnableDeers[0].transform.position, targetForLevel2[enableFlag].position);
			if(distance >= 10f){}
			else
				enableFlag++;
			}
		if(flag1){
				if(enableFlag1 == 6)
					enableFlag1 = 0;			
			findEnableDeers[1].transform.position = Vector3.MoveTowards(findEnableDeers[1].transform.position,targetForLevel2[enableFlag1].position,step);
			findEnableDeers[1].transform.LookAt(targetForLevel2[enableFlag1]);
			distance1 =Vector3.Distance(findEnableDeers[1].transform.position, targetForLevel2[enableFlag1].position);
			if(distance1 >= 10f){}
			else
				enableFlag1++;
			}
		// The third deer is controlled by flag2 and enableFlag2.
		if(flag2){
				if(enableFlag2 == 6)
					enableFlag2 = 0;			
			findEnableDeers[2].transform.position = Vector3.MoveTowards(findEnableDeers[2].transform.position,targetForLevel2[enableFlag2].position,step);
			findEnableDeers[2].transform.LookAt(targetForLevel2[enableFlag2]);
			distance2 =Vector3.Distance(findEnableDeers[2].transform.position, targetForLevel2[enableFlag2].position);
			if(distance2 >= 10f){}
			else
				enableFlag2++;
			}
			
	}
	
	/// <summary>
	/// Three deer on targetForLevel3, starting at waypoints 3, 4 and 5.
	/// </summary>
	public void deerSettingForLevelThree (){
		if(flag){
				if(enableFlag == 6)
					enableFlag = 0;			
			findEnableDeers[0].transform.position = Vector3.MoveTowards(findEnableDeers[0].transform.position,targetForLevel3[enableFlag].position,step);
			findEnableDeers[0].transform.LookAt(targetForLevel3[enableFlag]);
			distance =Vector3.Distance(findEnableDeers[0].transform.position, targetForLevel3[enableFlag].position);
			if(distance >= 10f){}
			else
				enableFlag++;
			}
		if(flag1){
				if(enableFlag1 == 6)
					enableFlag1 = 0;			
			findEnableDeers[1].transform.position = Vector3.MoveTowards(findEnableDeers[1].transform.position,targetForLevel3[enableFlag1].position,step);
			findEnableDeers[1].transform.LookAt(targetForLevel3[enableFlag1]);
			distance1 =Vector3.Distance(findEnableDeers[1].transform.position, targetForLevel3[enableFlag1].position);
			if(distance1 >= 10f){}
			else
				enableFlag1++;
			}
		if(flag2){
				if(enableFlag2 == 6)
					enableFlag2 = 0;			
			findEnableDeers[2].transform.position = Vector3.MoveTowards(findEnableDeers[2].transform.position,targetForLevel3[enableFlag2].position,step);
			findEnableDeers[2].transform.LookAt(targetForLevel3[enableFlag2]);
			distance2 =Vector3.Distance(findEnableDeers[2].transform.position, targetForLevel3[enableFlag2].position);
			if(distance2 >= 10f){}
			else
				enableFlag2++;
			}
					
	}
	
	/// <summary>
	/// Two deer on targetForLevel4, starting at waypoints 4 and 5.
	/// </summary>
	public void deerSettingForLevelFour (){
		if(flag){
				if(enableFlag == 6)
					enableFlag = 0;			
			findEnableDeers[0].transform.position = Vector3.MoveTowards(findEnableDeers[0].transform.position,targetForLevel4[enableFlag].position,step);
			findEnableDeers[0].transform.LookAt(targetForLevel4[enableFlag]);
			distance =Vector3.Distance(findEnableDeers[0].transform.position, targetForLevel4[enableFlag].position);
			if(distance >= 10f){}
			else
				enableFlag++;
			}
		if(flag1){
				if(enableFlag1 == 6)
					enableFlag1 = 0;			
			findEnableDeers[1].transform.position = Vector3.MoveTowards(findEnableDeers[1].transform.position,targetForLevel4[enableFlag1].position,step);
			findEnableDeers[1].transform.LookAt(targetForLevel4[enableFlag1]);
			distance1 =Vector3.Distance(findEnableDeers[1].transform.position, targetForLevel4[enableFlag1].position);
			if(distance1 >= 10f){}
			else
				enableFlag1++;
			}
	
	}
	/// <summary>
	/// Two deer on targetForLevel5, starting at waypoints 1 and 2.
	/// </summary>
	public void deerSettingForLevelFive (){
		if(flag){
				if(enableFlag == 6)
					enableFlag = 0;			
			findEnableDeers[0].transform.position = Vector3.MoveTowards(findEnableDeers[0].transform.position,targetForLevel5[enableFlag].position,step);
			findEnableDeers[0].transform.LookAt(targetForLevel5[enableFlag]);
			distance =Vector3.Distance(findEnableDeers[0].transform.position, targetForLevel5[enableFlag].position);
			if(distance >= 10f){}
			else
				enableFlag++;
			}
		if(flag1){
				if(enableFlag1 == 6)
					enableFlag1 = 0;			
			findEnableDeers[1].transform.position = Vector3.MoveTowards(findEnableDeers[1].transform.position,targetForLevel5[enableFlag1].position,step);
			findEnableDeers[1].transform.LookAt(targetForLevel5[enableFlag1]);
			distance1 =Vector3.Distance(findEnableDeers[1].transform.position, targetForLevel5[enableFlag1].position);
			if(distance1 >= 10f){}
			else
				enableFlag1++;
			}
		
	}
	/// <summary>
	/// Three deer on targetForLevel6, starting at waypoints 3, 4 and 5.
	/// </summary>
	public void deerSettingForLevelSix (){
		if(flag){
				if(enableFlag == 6)
					enableFlag = 0;			
			findEnableDeers[0].transform.position = Vector3.MoveTowards(findEnableDeers[0].transform.position,targetForLevel6[enableFlag].position,step);
			findEnableDeers[0].transform.LookAt(targetForLevel6[enableFlag]);
			distance =Vector3.Distance(findEnableDeers[0].transform.position, targetForLevel6[enableFlag].position);
			if(distance >= 10f){}
			else
				enableFlag++;
			}
		if(flag1){
				if(enableFlag1 == 6)
					enableFlag1 = 0;			
			findEnableDeers[1].transform.position = Vector3.MoveTowards(findEnableDeers[1].transform.position,targetForLevel6[enableFlag1].position,step);
			findEnableDeers[1].transform.LookAt(targetForLevel6[enableFlag1]);
			distance1 =Vector3.Distance(findEnableDeers[1].transform.position, targetForLevel6[enableFlag1].position);
			if(distance1 >= 10f){}
			else
				enableFlag1++;
			}
			if(flag2){
				if(enableFlag2 == 6)
					enableFlag2 = 0;			
			findEnableDeers[2].transform.position = Vector3.MoveTowards(findEnableDeers[2].transform.position,targetForLevel6[enableFlag2].position,step);
			findEnableDeers[2].transform.LookAt(targetForLevel6[enableFlag2]);
			distance2 =Vector3.Distance(findEnableDeers[2].transform.position, targetForLevel6[enableFlag2].position);
			if(distance2 >= 10f){}
			else
				enableFlag2++;
			}
	
	}
	/// <summary>
	/// Two deer on targetForLevel7, starting at waypoints 1 and 2.
	/// </summary>
	public void deerSettingForLevelSeven (){
		if(flag){
				if(enableFlag == 6)
					enableFlag = 0;			
			findEnableDeers[0].transform.position = Vector3.MoveTowards(findEnableDeers[0].transform.position,targetForLevel7[enableFlag].position,step);
			findEnableDeers[0].transform.LookAt(targetForLevel7[enableFlag]);
			distance =Vector3.Distance(findEnableDeers[0].transform.position, targetForLevel7[enableFlag].position);
			if(distance >= 10f){}
			else
				enableFlag++;
			}
		if(flag1){
				if(enableFlag1 == 6)
					enableFlag1 = 0;			
			findEnableDeers[1].transform.position = Vector3.MoveTowards(findEnableDeers[1].transform.position,targetForLevel7[enableFlag1].position,step);
			findEnableDeers[1].transform.LookAt(targetForLevel7[enableFlag1]);
			distance1 =Vector3.Distance(findEnableDeers[1].transform.position, targetForLevel7[enableFlag1].position);
			if(distance1 >= 10f){}
			else
				enableFlag1++;
			}
	
	}
	/// <summary>
	/// Two deer on targetForLevel8, starting at waypoints 4 and 5.
	/// </summary>
	public void deerSettingForLevelEight (){
		if(flag){
				if(enableFlag == 6)
					enableFlag = 0;			
			findEnableDeers[0].transform.position = Vector3.MoveTowards(findEnableDeers[0].transform.position,targetForLevel8[enableFlag].position,step);
			findEnableDeers[0].transform.LookAt(targetForLevel8[enableFlag]);
			distance =Vector3.Distance(findEnableDeers[0].transform.position, targetForLevel8[enableFlag].position);
			if(distance >= 10f){}
			else
				enableFlag++;
			}
		if(flag1){
				if(enableFlag1 == 6)
					enableFlag1 = 0;			
			findEnableDeers[1].transform.position = Vector3.MoveTowards(findEnableDeers[1].transform.position,targetForLevel8[enableFlag1].position,step);
			findEnableDeers[1].transform.LookAt(targetForLevel8[enableFlag1]);
			distance1 =Vector3.Distance(findEnableDeers[1].transform.position, targetForLevel8[enableFlag1].position);
			if(distance1 >= 10f){}
			else
				enableFlag1++;
			}
		
	}
	/// <summary>
	/// Three deer on targetForLevel9, starting at waypoints 1, 2 and 3.
	/// </summary>
	public void deerSettingForLevelNine (){
			if(flag){
				if(enableFlag == 6)
					enableFlag = 0;			
			findEnableDeers[0].transform.position = Vector3.MoveTowards(findEnableDeers[0].transform.position,targetForLevel9[enableFlag].position,step);
			findEnableDeers[0].transform.LookAt(targetForLevel9[enableFlag]);
			distance =Vector3.Distance(findEnableDeers[0].transform.position, targetForLevel9[enableFlag].position);
			if(distance >= 10f){}
			else
				enableFlag++;
			}
		if(flag1){
				if(enableFlag1 == 6)
					enableFlag1 = 0;			
			findEnableDeers[1].transform.position = Vector3.MoveTowards(findEnableDeers[1].transform.position,targetForLevel9[enableFlag1].position,step);
			findEnableDeers[1].transform.LookAt(targetForLevel9[enableFlag1]);
			distance1 =Vector3.Distance(findEnableDeers[1].transform.position, targetForLevel9[enableFlag1].position);
			if(distance1 >= 10f){}
			else
				enableFlag1++;
			}
			if(flag2){
				if(enableFlag2 == 6)
					enableFlag2 = 0;			
			findEnableDeers[2].transform.position = Vector3.MoveTowards(findEnableDeers[2].transform.position,targetForLevel9[enableFlag2].position,step);
			findEnableDeers[2].transform.LookAt(targetForLevel9[enableFlag2]);
			distance2 =Vector3.Distance(findEnableDeers[2].transform.position, targetForLevel9[enableFlag2].position);
			if(distance2 >= 10f){}
			else
				enableFlag2++;
			}		
	}
	/// <summary>
	/// Three deer on targetForLevel10, starting at waypoints 2, 3 and 4.
	/// </summary>
	public void deerSettingForLevelTen (){
		if(flag){
				if(enableFlag == 6)
					enableFlag = 0;			
			findEnableDeers[0].transform.position = Vector3.MoveTowards(findEnableDeers[0].transform.position,targetForLevel10[enableFlag].position,step);
			findEnableDeers[0].transform.LookAt(targetForLevel10[enableFlag]);
			distance =Vector3.Distance(findEnableDeers[0].transform.position, targetForLevel10[enableFlag].position);
			if(distance >= 10f){}
			else
				enableFlag++;
			}
		if(flag1){
				if(enableFlag1 == 6)
					enableFlag1 = 0;			
			findEnableDeers[1].transform.position = Vector3.MoveTowards(findEnableDeers[1].transform.position,targetForLevel10[enableFlag1].position,step);
			findEnableDeers[1].transform.LookAt(targetForLevel10[enableFlag1]);
			distance1 =Vector3.Distance(findEnableDeers[1].transform.position, targetForLevel10[enableFlag1].position);
			if(distance1 >= 10f){}
			else
				enableFlag1++;
			}
			if(flag2){
				if(enableFlag2 == 6)
					enableFlag2 = 0;			
			findEnableDeers[2].transform.position = Vector3.MoveTowards(findEnableDeers[2].transform.position,targetForLevel10[enableFlag2].position,step);
			findEnableDeers[2].transform.LookAt(targetForLevel10[enableFlag2]);
			distance2 =Vector3.Distance(findEnableDeers[2].transform.position, targetForLevel10[enableFlag2].position);
			if(distance2 >= 10f){}
			else
				enableFlag2++;
			}
	}
	/// <summary>
	/// Four deer on targetForLevel11. From this level on, the index wraps at 12, so the route
	/// arrays need 12 entries and findEnableDeers needs four elements.
	/// </summary>
	public void deerSettingForLevelEleven (){
		if(flag){
				// Example: after passing waypoint 11 the index becomes 12, and on the next frame
				// it is reset to 0 here before it is used.
				if(enableFlag == 12)
					enableFlag = 0;			
			findEnableDeers[0].transform.position = Vector3.MoveTowards(findEnableDeers[0].transform.position,targetForLevel11[enableFlag].position,step);
			findEnableDeers[0].transform.LookAt(targetForLevel11[enableFlag]);
			distance =Vector3.Distance(findEnableDeers[0].transform.position, targetForLevel11[enableFlag].position);
			if(distance >= 10f){}
			else
				enableFlag++;
			}
		if(flag1){
				if(enableFlag1 == 12)
					enableFlag1 = 0;			
			findEnableDeers[1].transform.position = Vector3.MoveTowards(findEnableDeers[1].transform.position,targetForLevel11[enableFlag1].position,step);
			findEnableDeers[1].transform.LookAt(targetForLevel11[enableFlag1]);
			distance1 =Vector3.Distance(findEnableDeers[1].transform.position, targetForLevel11[enableFlag1].position);
			if(distance1 >= 10f){}
			else
				enableFlag1++;
			}
			if(flag2){
				if(enableFlag2 == 12)
					enableFlag2 = 0;			
			findEnableDeers[2].transform.position = Vector3.MoveTowards(findEnableDeers[2].transform.position,targetForLevel11[enableFlag2].position,step);
			findEnableDeers[2].transform.LookAt(targetForLevel11[enableFlag2]);
			distance2 =Vector3.Distance(findEnableDeers[2].transform.position, targetForLevel11[enableFlag2].position);
			if(distance2 >= 10f){}
			else
				enableFlag2++;
			}
			// The fourth deer uses flag3, enableFlag3 and distance3, and reads findEnableDeers[3].
			if(flag3){
				if(enableFlag3 == 12)
					enableFlag3 = 0;			
			findEnableDeers[3].transform.position = Vector3.MoveTowards(findEnableDeers[3].transform.position,targetForLevel11[enableFlag3].position,step);
			findEnableDeers[3].transform.LookAt(targetForLevel11[enableFlag3]);
			distance3 =Vector3.Distance(findEnableDeers[3].transform.position, targetForLevel11[enableFlag3].position);
			if(distance3 >= 10f){}
			else
				enableFlag3++;
			}
	}
	/// <summary>
	/// Four deer on targetForLevel12, starting at waypoints 2, 4, 6 and 8.
	/// </summary>
	public void deerSettingForLevelTwelve (){
	 if(flag){
				if(enableFlag == 12)
					enableFlag = 0;			
			findEnableDeers[0].transform.position = Vector3.MoveTowards(findEnableDeers[0].transform.position,targetForLevel12[enableFlag].position,step);
			findEnableDeers[0].transform.LookAt(targetForLevel12[enableFlag]);
			distance =Vector3.Distance(findEnableDeers[0].transform.position, targetForLevel12[enableFlag].position);
			if(distance >= 10f){}
			else
				enableFlag++;
			}
		if(flag1){
				if(enableFlag1 == 12)
					enableFlag1 = 0;			
			findEnableDeers[1].transform.position = Vector3.MoveTowards(findEnableDeers[1].transform.position,targetForLevel12[enableFlag1].position,step);
			findEnableDeers[1].transform.LookAt(targetForLevel12[enableFlag1]);
			distance1 =Vector3.Distance(findEnableDeers[1].transform.position, targetForLevel12[enableFlag1].position);
			if(distance1 >= 10f){}
			else
				enableFlag1++;
			}
			if(flag2){
				if(enableFlag2 == 12)
					enableFlag2 = 0;			
			findEnableDeers[2].transform.position = Vector3.MoveTowards(findEnableDeers[2].transform.position,targetForLevel12[enableFlag2].position,step);
			findEnableDeers[2].transform.LookAt(targetForLevel12[enableFlag2]);
			distance2 =Vector3.Distance(findEnableDeers[2].transform.position, targetForLevel12[enableFlag2].position);
			if(distance2 >= 10f){}
			else
				enableFlag2++;
			}
			if(flag3){
				if(enableFlag3 == 12)
					enableFlag3 = 0;			
			findEnableDeers[3].transform.position = Vector3.MoveTowards(findEnableDeers[3].transform.position,targetForLevel12[enableFlag3].position,step);
			findEnableDeers[3].transform.LookAt(targetForLevel12[enableFlag3]);
			distance3 =Vector3.Distance(findEnableDeers[3].transform.position, targetForLevel12[enableFlag3].position);
			if(distance3 >= 10f){}
			else
				enableFlag3++;
			}
		
	}
	/// <summary>
	/// Four deer on targetForLevel13, starting at waypoints 9, 11, 1 and 3. Deer 1 wraps to 0 right
	/// after reaching its first waypoint.
	/// </summary>
	public void deerSettingForLevelThirteen (){
		if(flag){
				if(enableFlag == 12)
					enableFlag = 0;			
			findEnableDeers[0].transform.position = Vector3.MoveTowards(findEnableDeers[0].transform.position,targetForLevel13[enableFlag].position,step);
			findEnableDeers[0].transform.LookAt(targetForLevel13[enableFlag]);
			distance =Vector3.Distance(findEnableDeers[0].transform.position, targetForLevel13[enableFlag].position);
			if(distance >= 10f){}
			else
				enableFlag++;
			}
		if(flag1){
				if(enableFlag1 == 12)
					enableFlag1 = 0;			
			findEnableDeers[1].transform.position = Vector3.MoveTowards(findEnableDeers[1].transform.position,targetForLevel13[enableFlag1].position,step);
			findEnableDeers[1].transform.LookAt(targetForLevel13[enableFlag1]);
			distance1 =Vector3.Distance(findEnableDeers[1].transform.position, targetForLevel13[enableFlag1].position);
			if(distance1 >= 10f){}
			else
				enableFlag1++;
			}
			if(flag2){
				if(enableFlag2 == 12)
					enableFlag2 = 0;			
			findEnableDeers[2].transform.position = Vector3.MoveTowards(findEnableDeers[2].transform.position,targetForLevel13[enableFlag2].position,step);
			findEnableDeers[2].transform.LookAt(targetForLevel13[enableFlag2]);
			distance2 =Vector3.Distance(findEnableDeers[2].transform.position, targetForLevel13[enableFlag2].position);
			if(distance2 >= 10f){}
			else
				enableFlag2++;
			}
			if(flag3){
				if(enableFlag3 == 12)
					enableFlag3 = 0;			
			findEnableDeers[3].transform.position = Vector3.MoveTowards(findEnableDeers[3].transform.position,targetForLevel13[enableFlag3].position,step);
			findEnableDeers[3].transform.LookAt(targetForLevel13[enableFlag3]);
			distance3 =Vector3.Distance(findEnableDeers[3].transform.position, targetForLevel13[enableFlag3].position);
			if(distance3 >= 10f){}
			else
				enableFlag3++;
			}		
	}
	/// <summary>
	/// Four deer on targetForLevel14, starting at waypoints 5, 7, 10 and 0.
	/// </summary>
	public void deerSettingForLevelFourteen (){
		if(flag){
				if(enableFlag == 12)
					enableFlag = 0;			
			findEnableDeers[0].transform.position = Vector3.MoveTowards(findEnableDeers[0].transform.position,targetForLevel14[enableFlag].position,step);
			findEnableDeers[0].transform.LookAt(targetForLevel14[enableFlag]);
			distance =Vector3.Distance(findEnableDeers[0].transform.position, targetForLevel14[enableFlag].position);
			if(distance >= 10f){}
			else
				enableFlag++;
			}
		if(flag1){
				if(enableFlag1 == 12)
					enableFlag1 = 0;			
			findEnableDeers[1].transform.position = Vector3.MoveTowards(findEnableDeers[1].transform.position,targetForLevel14[enableFlag1].position,step);
			findEnableDeers[1].transform.LookAt(targetForLevel14[enableFlag1]);
			distance1 =Vector3.Distance(findEnableDeers[1].transform.position, targetForLevel14[enableFlag1].position);
			if(distance1 >= 10f){}
			else
				enableFlag1++;
			}
			if(flag2){
				if(enableFlag2 == 12)
					enableFlag2 = 0;			
			findEnableDeers[2].transform.position = Vector3.MoveTowards(findEnableDeers[2].transform.position,targetForLevel14[enableFlag2].position,step);
			findEnableDeers[2].transform.LookAt(targetForLevel14[enableFlag2]);
			distance2 =Vector3.Distance(findEnableDeers[2].transform.position, targetForLevel14[enableFlag2].position);
			if(distance2 >= 10f){}
			else
				enableFlag2++;
			}
			if(flag3){
				if(enableFlag3 == 12)
					enableFlag3 = 0;			
			findEnableDeers[3].transform.position = Vector3.MoveTowards(findEnableDeers[3].transform.position,targetForLevel14[enableFlag3].position,step);
			findEnableDeers[3].transform.LookAt(targetForLevel14[enableFlag3]);
			distance3 =Vector3.Distance(findEnableDeers[3].transform.position, targetForLevel14[enableFlag3].position);
			if(distance3 >= 10f){}
			else
				enableFlag3++;
			}
	}
	
	/// <summary>
	/// Four deer on targetForLevel15, starting at waypoints 1, 3, 5 and 7.
	/// </summary>
	public void deerSettingForLevelFifteen (){
		if(flag){
				if(enableFlag == 12)
					enableFlag = 0;			
			findEnableDeers[0].transform.position = Vector3.MoveTowards(findEnableDeers[0].transform.position,targetForLevel15[enableFlag].position,step);
			findEnableDeers[0].transform.LookAt(targetForLevel15[enableFlag]);
			distance =Vector3.Distance(findEnableDeers[0].transform.position, targetForLevel15[enableFlag].position);
			if(distance >= 10f){}
			else
				enableFlag++;
			}
		if(flag1){
				if(enableFlag1 == 12)
					enableFlag1 = 0;			
			findEnableDeers[1].transform.position = Vector3.MoveTowards(findEnableDeers[1].transform.position,targetForLevel15[enableFlag1].position,step);
			findEnableDeers[1].transform.LookAt(targetForLevel15[enableFlag1]);
			distance1 =Vector3.Distance(findEnableDeers[1].transform.position, targetForLevel15[enableFlag1].position);
			if(distance1 >= 10f){}
			else
				enableFlag1++;
			}
			if(flag2){
				if(enableFlag2 == 12)
					enableFlag2 = 0;			
			findEnableDeers[2].transform.position = Vector3.MoveTowards(findEnableDeers[2].transform.position,targetForLevel15[enableFlag2].position,step);
			findEnableDeers[2].transform.LookAt(targetForLevel15[enableFlag2]);
			distance2 =Vector3.Distance(findEnableDeers[2].transform.position, targetForLevel15[enableFlag2].position);
			if(distance2 >= 10f){}
			else
				enableFlag2++;
			}
			if(flag3){
				if(enableFlag3 == 12)
					enableFlag3 = 0;			
			findEnableDeers[3].transform.position = Vector3.MoveTowards(findEnableDeers[3].transform.position,targetForLevel15[enableFlag3].position,step);
			findEnableDeers[3].transform.LookAt(targetForLevel15[enableFlag3]);
			distance3 =Vector3.Distance(findEnableDeers[3].transform.position, targetForLevel15[enableFlag3].position);
			if(distance3 >= 10f){}
			else
				enableFlag3++;
			}
	}
	
	/// <summary>
	/// Runaway outcome. It finds the hit deer by tag and sets the shared speed to 20, so every
	/// still-moving deer now covers ten times the distance per frame. It crossfades the hit deer to
	/// run, and two seconds later records a failed hunt. The cash is still saved: resultingCash is
	/// added onto the stored totalCash.
	/// </summary>
	public IEnumerator playRunAnimationDeer (string  hitDeerTag){
		
		
	// FindGameObjectWithTag returns one active object with the tag, or null if there is none. With
	// null, the CrossFade line below throws.
	GameObject deerhit =GameObject.FindGameObjectWithTag(hitDeerTag);
	Debug.Log(deerhit);
		// speed is shared, so this change affects every deer moved in Update, not only the hit
		// one.
		speed =20;
		deerhit.animation.CrossFade("run");
		// WaitForSeconds counts scaled time, so this wait does not finish while Time.timeScale is
		// 0.
		yield return new WaitForSeconds(2);
	 	stringForHuntResult = "Hunt Failed";
	 	shooting_Script.huntStatus = false;
		enableNextButton = false;
		resultingCash = reward + cashForLegShot + cashForBodyShot + cashForHeadShot;
		
	// Reads the saved total and writes back the sum. Example: with reward 200 and no shot bonuses,
	// a stored 1000 becomes 1200.
	PlayerPrefs.SetInt("totalCash",resultingCash + PlayerPrefs.GetInt("totalCash"));
	
	}
	/// <summary>
	/// Death outcome. It finds the hit deer by tag, starts the coroutine that clears its flag and
	/// checks for completion, then crossfades the deer to die. StartCoroutine runs the coroutine up
	/// to its first yield before returning, so the deer's flag is already false when the die clip
	/// starts.
	/// </summary>
	public void playDiedAnimationDeer (string  hitDeerTag){
		
		
	GameObject deerhit =GameObject.FindGameObjectWithTag(hitDeerTag);
	StartCoroutine(checkforCurrentDeerHit(deerhit));
	Debug.Log(deerhit);
		deerhit.animation.CrossFade("die");
	}
	
	/// <summary>
	/// Stores the array that the per-level methods index. It must be called before Update reaches a
	/// level method, and the array needs as many elements as the level moves deer: two, three or
	/// four.
	/// </summary>
	public void myFunc (GameObject[] deers){
		findEnableDeers = deers;
	}
		
	/// <summary>
	/// Matches the killed deer's name against the names used for the current level, clears that
	/// deer's live flag and, at most levels, deactivates it after a wait. Once all of the level's
	/// flags are false, it writes the result text, the next level, the unlock key and the cash,
	/// then sets Time.timeScale to 0. A name that matches none still reaches the completion check,
	/// which passes only if earlier hits already cleared every flag.
	/// </summary>
	public IEnumerator checkforCurrentDeerHit(GameObject deercolor){
		// A local read fresh from PlayerPrefs, which hides the field of the same name. It reflects
		// any levelNo written since Start, including one written by an earlier completion in this
		// same session.
		int levelNo = PlayerPrefs.GetInt("levelNo");

	switch(levelNo) 
		{					
		 case 1: 			
					// The flag is cleared before the wait, so the deer stops moving on the next
					// frame but stays visible for one more second.
					if(deercolor.name == "brown1"){
						flag = false;
						yield return new WaitForSeconds(1);
						deercolor.SetActive(false);
						}
					else if(deercolor.name == "brown2"){
						flag1 = false;
						yield return new WaitForSeconds(1);
						deercolor.SetActive(false);						
					}
					
					// Level 1 also requires timer_Script.restSeconds to be above 0. Without that,
					// a final kill writes only previousLevel.
					if(!flag && !flag1 && timer_Script.restSeconds > 0){
				
		
						// A second one-second wait, so the result appears about two seconds after
						// the last kill.
						yield return new WaitForSeconds(1);
						stringForHuntResult = "Hunt Complete";
						 shooting_Script.huntStatus = false;
						enableNextButton = true;
						// Moves the saved levelNo to 2, so the next Start loads level 2, and sets
						// the flagForlevelNo2 key to 1.
						PlayerPrefs.SetInt("levelNo",2);
						PlayerPrefs.SetInt("flagForlevelNo2",1);
				
			// Example: reward 200 plus bonuses summing to 50 gives 250, which is added onto the
			// saved totalCash.
			resultingCash = reward + cashForLegShot + cashForBodyShot + cashForHeadShot;
		
	PlayerPrefs.SetInt("totalCash",resultingCash + PlayerPrefs.GetInt("totalCash"));	
	// Pauses scaled time after all writes. Waits and movement that depend on scaled time stop from
	// here.
	Time.timeScale=0;
					}
					// Written on every hit at this level, whether or not the level completed.
					PlayerPrefs.SetInt("previousLevel",1);
				
		
		  break;
		 case 2: 
					if(deercolor.name == "brown1"){
						flag = false;
						yield return new WaitForSeconds(1);
						deercolor.SetActive(false);
						}
					else if(deercolor.name == "brown2"){
						flag1 = false;
						yield return new WaitForSeconds(1);
						deercolor.SetActive(false);				
					}
					else if(deercolor.name == "brown3"){
						flag2 = false;
						yield return new WaitForSeconds(1);
						deercolor.SetActive(false);						
					}
					// Level 2 has no timer condition: all three flags must be false.
					if(!flag && !flag1 && !flag2){
	
						yield return new WaitForSeconds(1);
						stringForHuntResult = "Hunt Complete";
						 shooting_Script.huntStatus = false;
						enableNextButton = true;
						PlayerPrefs.SetInt("levelNo",3);
						PlayerPrefs.SetInt("flagForlevelNo3",1);
			resultingCash = reward + cashForLegShot + cashForBodyShot + cashForHeadShot;
		
	PlayerPrefs.SetInt("totalCash",resultingCash + PlayerPrefs.GetInt("totalCash"));
		Debug.Log("level Complete");
		Time.timeScale = 0;
					}
					PlayerPrefs.SetInt("previousLevel",2);
		  break;
		 case 3: 		
					if(deercolor.name == "black1"){
						flag = false;
						yield return new WaitForSeconds(1);
						deercolor.SetActive(false);
						}
					else if(deercolor.name == "brown1"){
						flag1 = false;
						yield return new WaitForSeconds(1);
						deercolor.SetActive(false);				
					}
					else if(deercolor.name == "brown2"){
						flag2 = false;
						yield return new WaitForSeconds(1);
						deercolor.SetActive(false);						
					}
					if(!flag && !flag1 && !flag2){
					
						yield return new WaitForSeconds(1);
						stringForHuntResult = "Hunt Complete";
						 shooting_Script.huntStatus = false;
						enableNextButton = true;
						PlayerPrefs.SetInt("levelNo",4);
						PlayerPrefs.SetInt("flagForlevelNo4",1);
	Debug.Log("level Complete");


	
			resultingCash = reward + cashForLegShot + cashForBodyShot + cashForHeadShot;
		
	PlayerPrefs.SetInt("totalCash",resultingCash + PlayerPrefs.GetInt("totalCash"));
	Time.timeScale = 0;
					}
					PlayerPrefs.SetInt("previousLevel",3);
		  break;
		 case 4: 		
				
					// Names must match the GameObject name exactly, so blak1 and black2 are
					// separate names here.
					if(deercolor.name == "black2"){
						flag = false;
						yield return new WaitForSeconds(1);
						deercolor.SetActive(false);
						}
					else if(deercolor.name == "blak1"){
						flag1 = false;
						yield return new WaitForSeconds(1);
						deercolor.SetActive(false);				
					}
				
					
					// Level 4 completes once both black2 and blak1 are down.
					if(!flag && !flag1 ){
	
						yield return new WaitForSeconds(1);					
						stringForHuntResult = "Hunt Complete";
						 shooting_Script.huntStatus = false;
						enableNextButton = true;
						PlayerPrefs.SetInt("levelNo",5);
						PlayerPrefs.SetInt("flagForlevelNo5",1);
		Debug.Log("level Complete");
	
			resultingCash = reward + cashForLegShot + cashForBodyShot + cashForHeadShot;
		
	PlayerPrefs.SetInt("totalCash",resultingCash + PlayerPrefs.GetInt("totalCash"));
	Time.timeScale = 0;
					}
					PlayerPrefs.SetInt("previousLevel",4);
		  break;
		 case 5: 
		
					if(deercolor.name == "blak1"){
						flag = false;
						yield return new WaitForSeconds(1);
						deercolor.SetActive(false);
						}
					else if(deercolor.name == "brown1"){
						flag1 = false;
						yield return new WaitForSeconds(1);
						deercolor.SetActive(false);				
					}
				
					
					// Level 5 completes once both blak1 and brown1 are down.
					if(!flag && !flag1 ){
	
						yield return new WaitForSeconds(1);					
						stringForHuntResult = "Hunt Complete";
						 shooting_Script.huntStatus = false;
						enableNextButton = true;
						PlayerPrefs.SetInt("levelNo",6);
						PlayerPrefs.SetInt("flagForlevelNo6",1);
					Debug.Log("level Complete");
	
			resultingCash = reward + cashForLegShot + cashForBodyShot + cashForHeadShot;
		
	PlayerPrefs.SetInt("totalCash",resultingCash + PlayerPrefs.GetInt("totalCash"));
	Time.timeScale = 0;
					}
					PlayerPrefs.SetInt("previousLevel",5);
		  break;
		 case 6: 
							
					if(deercolor.name == "black2"){
						flag = false;
						yield return new WaitForSeconds(1);
						deercolor.SetActive(false);
						}
					else if(deercolor.name == "blak1"){
						flag1 = false;
						yield return new WaitForSeconds(1);
						deercolor.SetActive(false);				
					}
					else if(deercolor.name == "brown1"){
						flag2 = false;
						yield return new WaitForSeconds(1);
						deercolor.SetActive(false);						
					}
					
					// From level 6 to level 10, all deer down is not enough. flagForSpecificHit
					// chooses between completion, which advances levelNo and saves cash, and
					// failure.
					if(!flag && !flag1 && !flag2){
						if(flagForSpecificHit){
						yield return new WaitForSeconds(1);					
						stringForHuntResult = "Hunt Complete";
						enableNextButton = true;
						PlayerPrefs.SetInt("levelNo",7);
						PlayerPrefs.SetInt("flagForlevelNo7",1);
						
			resultingCash = reward + cashForLegShot + cashForBodyShot + cashForHeadShot;
		
	PlayerPrefs.SetInt("totalCash",resultingCash + PlayerPrefs.GetInt("totalCash"));
	
	Time.timeScale = 0;
						}
						else{
							// On the failure path here, only the text and button state change.
							// levelNo and totalCash keep their values.
							yield return new WaitForSeconds(1);
							stringForHuntResult = "Hunt Failed";
							enableNextButton = false;
						}
						// Cleared on both paths once all deer are down.
						shooting_Script.huntStatus = false;
	Debug.Log("level Complete11111");
					}
					
					// Written on every hit at this level, as at levels 1 to 10.
					PlayerPrefs.SetInt("previousLevel",6);
		  break;
		 case 7: 
				
					if(deercolor.name == "brown1"){
						flag = false;
						yield return new WaitForSeconds(1);
						deercolor.SetActive(false);
						}
					else if(deercolor.name == "white1"){
						flag1 = false;
						yield return new WaitForSeconds(1);
						deercolor.SetActive(false);				
					}
				
					if(!flag && !flag1 ){
					if(flagForSpecificHit){
						yield return new WaitForSeconds(1);
						stringForHuntResult = "Hunt Complete";
						enableNextButton = true;
						PlayerPrefs.SetInt("levelNo",8);
						PlayerPrefs.SetInt("flagForlevelNo8",1);
		
			resultingCash = reward + cashForLegShot + cashForBodyShot + cashForHeadShot;
		
	PlayerPrefs.SetInt("totalCash",resultingCash + PlayerPrefs.GetInt("totalCash"));
				Time.timeScale = 0;
					}
					else{
						// The failure path waits two seconds here, against one second on the
						// completion path.
						yield return new WaitForSeconds(2);
						stringForHuntResult = "Hunt Failed";
							enableNextButton = false;
					}
					shooting_Script.huntStatus = false;
		Debug.Log("level Complete");
					
					}
					
					PlayerPrefs.SetInt("previousLevel",7);
		  break;
		 case 8: 	
					// At level 8, blak1 clears flag1 and white1 clears flag.
					if(deercolor.name == "blak1"){
						flag1 = false;
						yield return new WaitForSeconds(1);
						deercolor.SetActive(false);
						}
					else if(deercolor.name == "white1"){
						flag = false;
						yield return new WaitForSeconds(1);
						deercolor.SetActive(false);				
					}
				
					
					if(!flag && !flag1 ){
					if(flagForSpecificHit){
						yield return new WaitForSeconds(1);
						stringForHuntResult = "Hunt Complete";
						enableNextButton = true;
						PlayerPrefs.SetInt("levelNo",9);
						PlayerPrefs.SetInt("flagForlevelNo9",1);
		
			resultingCash = reward + cashForLegShot + cashForBodyShot + cashForHeadShot;
		
	PlayerPrefs.SetInt("totalCash",resultingCash + PlayerPrefs.GetInt("totalCash"));
		Time.timeScale = 0;
					}
					else{
						yield return new WaitForSeconds(2);
						stringForHuntResult = "Hunt Failed";
							enableNextButton = false;
					}
					shooting_Script.huntStatus = false;
		Debug.Log("level Complete");
					}
					
					PlayerPrefs.SetInt("previousLevel",8);
					
		  break;
		 case 9: 
		
					if(deercolor.name == "blak1"){
						flag = false;
						yield return new WaitForSeconds(1);
						deercolor.SetActive(false);
						}
					else if(deercolor.name == "white1"){
						flag1 = false;
						yield return new WaitForSeconds(1);
						deercolor.SetActive(false);				
					}
					else if(deercolor.name == "white2"){
						flag2 = false;
						yield return new WaitForSeconds(1);
						deercolor.SetActive(false);						
					}
					
					if(!flag && !flag1 && !flag2){
					if(flagForSpecificHit){
						yield return new WaitForSeconds(1);
						stringForHuntResult = "Hunt Complete";
						enableNextButton = true;
						PlayerPrefs.SetInt("levelNo",10);
						PlayerPrefs.SetInt("flagForlevelNo10",1);
		
			resultingCash = reward + cashForLegShot + cashForBodyShot + cashForHeadShot;
		
	PlayerPrefs.SetInt("totalCash",resultingCash + PlayerPrefs.GetInt("totalCash"));
		Time.timeScale = 0;
					}
					else{
						// At levels 9 and 10, the failure path still adds resultingCash to
						// totalCash, unlike at levels 6 to 8.
						yield return new WaitForSeconds(2);
							stringForHuntResult = "Hunt Failed";
							enableNextButton = false;
							resultingCash = reward + cashForLegShot + cashForBodyShot + cashForHeadShot;
		
	PlayerPrefs.SetInt("totalCash",resultingCash + PlayerPrefs.GetInt("totalCash"));
						}
					shooting_Script.huntStatus = false;
		Debug.Log("level Complete");
					}
					
					PlayerPrefs.SetInt("previousLevel",9);
		  break;
		   case 10: 
			
					if(deercolor.name == "blak1"){
						flag = false;
						yield return new WaitForSeconds(1);
						deercolor.SetActive(false);
						}
					else if(deercolor.name == "brown1"){
						flag1 = false;
						yield return new WaitForSeconds(1);
						deercolor.SetActive(false);				
					}
					else if(deercolor.name == "white1"){
						flag2 = false;
						yield return new WaitForSeconds(1);
						deercolor.SetActive(false);						
					}
					if(!flag && !flag1 && !flag2){
					if(flagForSpecificHit){
						yield return new WaitForSeconds(1);
						stringForHuntResult = "Hunt Complete";
						enableNextButton = true;
						// At level 10, levelNo is written as 10 and no flagForlevelNo key is set.
						PlayerPrefs.SetInt("levelNo",10);
			resultingCash = reward + cashForLegShot + cashForBodyShot + cashForHeadShot;
		
	PlayerPrefs.SetInt("totalCash",resultingCash + PlayerPrefs.GetInt("totalCash"));
	Time.timeScale = 0;
					}
					else{
						yield return new WaitForSeconds(2);
							stringForHuntResult = "Hunt Failed";
							enableNextButton = false;
							resultingCash = reward + cashForLegShot + cashForBodyShot + cashForHeadShot;
		
	PlayerPrefs.SetInt("totalCash",resultingCash + PlayerPrefs.GetInt("totalCash"));
						}
					shooting_Script.huntStatus = false;
		Debug.Log("level Complete");
					}
					
					PlayerPrefs.SetInt("previousLevel",10);
		  break;
		   case 11: 
					// Level 11 has four deer, so all four flags must be false before the level
					// completes.
					if(deercolor.name == "blak1"){
						flag = false;
						yield return new WaitForSeconds(1);
						deercolor.SetActive(false);
						}
					else if(deercolor.name == "brown1"){
						flag1 = false;
						yield return new WaitForSeconds(1);
						deercolor.SetActive(false);				
					}
					else if(deercolor.name == "brown2"){
						flag2 = false;
						yield return new WaitForSeconds(1);
						deercolor.SetActive(false);						
					}
					else if(deercolor.name == "white1"){
						flag3 = false;
						yield return new WaitForSeconds(1);
						deercolor.SetActive(false);						
					}
					// From level 11 on, previousLevel is written only inside this completion
					// block, not on every hit.
					if(!flag && !flag1 && !flag2 && !flag3){
						yield return new WaitForSeconds(1);
						stringForHuntResult = "Hunt Complete";
						shooting_Script.huntStatus = false;
						enableNextButton = true;
						// Moves the saved levelNo to 12 and sets the flagForlevelNo12 unlock key.
						PlayerPrefs.SetInt("levelNo",12);
						PlayerPrefs.SetInt("flagForlevelNo12",1);
						resultingCash = reward + cashForLegShot + cashForBodyShot + cashForHeadShot;
						PlayerPrefs.SetInt("totalCash",resultingCash + PlayerPrefs.GetInt("totalCash"));
						PlayerPrefs.SetInt("previousLevel",11);
		Debug.Log("level Complete");
		Time.timeScale = 0;
					
					}
		  break;
		  case 12: 
				if(deercolor.name == "black2"){
						flag = false;
						yield return new WaitForSeconds(1);
						deercolor.SetActive(false);
						}
					else if(deercolor.name == "blak1"){
						flag1 = false;
						yield return new WaitForSeconds(1);
						deercolor.SetActive(false);				
					}
					else if(deercolor.name == "brown1"){
						flag2 = false;
						yield return new WaitForSeconds(1);
						deercolor.SetActive(false);						
					}
					else if(deercolor.name == "white1"){
						flag3 = false;
						yield return new WaitForSeconds(1);
						deercolor.SetActive(false);						
					}
					// Level 12 has no extra wait before the result, which comes straight after the
					// one-second deactivation wait.
					if(!flag && !flag1 && !flag2 && !flag3){

						stringForHuntResult = "Hunt Complete";
						shooting_Script.huntStatus = false;
						enableNextButton = true;
						PlayerPrefs.SetInt("levelNo",13);
						PlayerPrefs.SetInt("flagForlevelNo13",1);
						resultingCash = reward + cashForLegShot + cashForBodyShot + cashForHeadShot;
						PlayerPrefs.SetInt("totalCash",resultingCash + PlayerPrefs.GetInt("totalCash"));
						PlayerPrefs.SetInt("previousLevel",12);
						Debug.Log("level Complete");
						Time.timeScale = 0;
					
					}
		  break;
		  		  case 13: 
					// Level 13 waits two seconds, not one, before deactivating the deer.
					if(deercolor.name == "black2"){
						flag = false;
						yield return new WaitForSeconds(2);
						deercolor.SetActive(false);
						}
					else if(deercolor.name == "blak1"){
						flag1 = false;
						yield return new WaitForSeconds(2);
						deercolor.SetActive(false);				
					}
					else if(deercolor.name == "white1"){
						flag2 = false;
						yield return new WaitForSeconds(2);
						deercolor.SetActive(false);						
					}
					else if(deercolor.name == "white2"){
						flag3 = false;
						yield return new WaitForSeconds(2);
						deercolor.SetActive(false);						
					}
					if(!flag && !flag1 && !flag2 && !flag3){

						stringForHuntResult = "Hunt Complete";
						shooting_Script.huntStatus = false;
						enableNextButton = true;
						PlayerPrefs.SetInt("levelNo",14);
						PlayerPrefs.SetInt("flagForlevelNo14",1);
						resultingCash = reward + cashForLegShot + cashForBodyShot + cashForHeadShot;
						PlayerPrefs.SetInt("totalCash",resultingCash + PlayerPrefs.GetInt("totalCash"));
						PlayerPrefs.SetInt("previousLevel",13);
						Debug.Log("level Complete");
						Time.timeScale = 0;
						
					}
		  break;
		  		  case 14: 
				// At levels 14 and 15 there is no wait and no deactivation. The coroutine runs to
				// its end inside StartCoroutine, so the result is written in the same frame as the
				// hit.
				if(deercolor.name == "brown1"){
						flag = false;	
						}
					else if(deercolor.name == "brown2"){
						flag1 = false;									
					}
					else if(deercolor.name == "white1"){
						flag2 = false;										
					}
					else if(deercolor.name == "white2"){
						flag3 = false;										
					}
					// Level 14 moves the saved levelNo to 15 and sets the flagForlevelNo15 key.
					if(!flag && !flag1 && !flag2 && !flag3){
						stringForHuntResult = "Hunt Complete";
						shooting_Script.huntStatus = false;
						enableNextButton = true;
						PlayerPrefs.SetInt("levelNo",15);
						PlayerPrefs.SetInt("flagForlevelNo15",1);
						resultingCash = reward + cashForLegShot + cashForBodyShot + cashForHeadShot;
						PlayerPrefs.SetInt("totalCash",resultingCash + PlayerPrefs.GetInt("totalCash"));
						PlayerPrefs.SetInt("previousLevel",14);
						Debug.Log("level Complete");
						Time.timeScale = 0;
					
					}
		  break;
		  		  case 15: 
					if(deercolor.name == "brown1"){
						flag = false;	
						}
					else if(deercolor.name == "brown2"){
						flag1 = false;									
					}
					else if(deercolor.name == "brown3"){
						flag2 = false;										
					}
					else if(deercolor.name == "brown4"){
						flag3 = false;										
					}
					// Level 15 sets no next levelNo and no unlock key, and leaves enableNextButton
					// unchanged.
					if(!flag && !flag1 && !flag2 && !flag3){
						stringForHuntResult = "Hunt Complete";
						shooting_Script.huntStatus = false;
						resultingCash = reward + cashForLegShot + cashForBodyShot + cashForHeadShot;
						PlayerPrefs.SetInt("totalCash",resultingCash + PlayerPrefs.GetInt("totalCash"));
						PlayerPrefs.SetInt("previousLevel",15);
						Debug.Log("level Complete");
						// Pauses scaled time once the last four deer of level 15 are down.
						Time.timeScale = 0;
					
					}
		  break;
		  }
		 
		}
}
