/*
 * Loads the game's encrypted data tables from Unity resources into static arrays of row classes,
 * and saves and restores player progress in an encrypted local file plus PlayerPrefs settings.
 * Each Load method decrypts a TextAsset into the shared currentByteArr buffer and walks it with a
 * moving cursor through ShortAtOffset, IntAtOffset and StringAtOffset, so the order of field reads
 * must match the file's column order exactly. Lookup helpers choose a localized column from the
 * static language setting. The research, initialization and repair helpers combine table rows with
 * counters kept by Constant.Instance to produce prices, probabilities and boosted stats.
 * SaveCheckResult advances mission and episode state bytes after a mission and then calls
 * SaveForEncrypt, which lays out a 4096-byte buffer, encrypts it and overwrites the save file;
 * LoadForDecrypt reverses that layout or seeds a fresh save.
 */
using UnityEngine;
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Globalization;
using System.Collections.Generic;
using AssemblyCSharp;

/// <summary>
/// Every member is static or a nested type, so all table arrays, the save buffer and the settings
/// are process-wide state shared by every caller. The cursor helpers read one shared buffer, so
/// only one load or decode can run at a time.
/// </summary>
public class TableMgr{
	
	/// <summary>
	/// One row of the fighter table. LoadFighter fills the fields in declaration order after
	/// skipping a leading per-row short. The three cool times are stored on disk as millisecond
	/// shorts and divided by 1000 on load, so a stored 1500 becomes 1.5 seconds.
	/// </summary>
	public class Fighter
	{
		public int	Index;				//	인덱스	
		public Int16	Group;		//	전투기군	
		public string	Model;		//	모델	
		public Int16	Grade;		//	등급	
		public int	HP;				//	강도	
		public int	TopSpeed;		//	최고속도	
		public int	TurnRate;		//	회전율	
		public int	Avoidability;	//	회피도	
		public Int16	WingType;		//	예비	
		public Int16	GunLoad;		// 총기 탄창용량
		public string GunModel;     // 총기 모델명
		public int	BulletLoad;		//	총탄 탄창용량	
		public int	BulletAccuracy;//총탄 명중도	
		public int	BulletDPower;	//	총탄 공격력	
		public Int16	RateOfFire;		//	연사속도	
		public Int16	BulletReloadTime; //총탄 장전시간	
		public int	BulletRange;	//	총탄 유효사거리	
		public int	BulletCost;		//	총탄 소모량	
		public int	UnlockPriceType;// 잠금해제 비용 타입
		public int UnlockPriceValue;// 잠금해제 비용 수치
		public string FireModel; // 유화탄 모델명
		public int	FireLoad;		//	유화탄 탄창용량	
		public int	FireAccuracy;	//	유화탄 명중도	
		public int	 FireDPower;	//	유화탄 공격력	
		public  Int16 	FireRateOfFire;	//	유화탄 연사속도	
		public  Int16 	FireReloadTime; //	유화탄 장전시간	
		public int	FireRange;		//	유화탄 유효사거리	
		public int	FireCost;		//	유화탄 소모량	
		public string BomModel; // 폭탄 모델명
		public int	BombLoad;		//	폭탄 탑재량	
		public int	BombAccuracy;	//	폭탄 명중도	
		public int	BombDPower;		//	폭탄 공격력	
		public int	BombDRadius;	//	폭탄 공격 반경	
		/// <summary>
		/// Arrives in seconds after the load divides the stored millisecond short by 1000.
		/// </summary>
		public float BombCoolTime;	//  폭탄 쿨타임
		public  Int16	BombCost;		//	폭탄 소모량
		public string RocketModel; // 로켓 모델명
		public  Int16	RocketLoad;		//	로켓 탑재량	
		public int	RocketAccuracy;	//	로켓 명중도	
		public int	RocketDPower;	//	로켓 공격력	
		public int	RocketDRadius;	//	로켓 공격 반경	
		public float RocketCoolTime;//	로켓 쿨타임
		public int	RocketRange;	//	로켓 유효사거리	
		public int	RocketCost; 	//	로켓 소모량	
		public int	FlechetteLoad;	//	화살탄 탑재량	
		public int	FlechAccuracy;	//화살탄 명중도	
		public int	FlechDPower;	//	화살탄 공격력	
		public int	FlechDRadius;	//화살탄 공격반경	
		public float FlechCoolTime;	//화살탄 쿨타임
		public int	FlechCost;		//화살탄 소모량	
		public Int16	GunFireEffect;	//총기 발사효과	
		public Int16	GunBulletEffect;//총기 탄도효과	
		public Int16	GunFireSound;	//총기 발사음	
		public Int16	GunBulletSound; //총기 탄도음	
		public Int16	FireBulletEffect;//유화탄 탄도효과	
		public Int16	FireFireEffect;	//유화탄 발사효과	
		public Int16	FireFireSound;	//유화탄 발사음	
		public Int16	FireBulletSound;//유화탄 탄도음	
		public Int16	RoketFireEffect;//로켓 발사효과	
		public Int16	RoketBulletEffect;//로켓 탄도효과	
		public Int16	RoketHitEffect;	//로켓 타격효과	
		public Int16	RoketFireSound; //로켓 발사음	
		public Int16	RoketBulletSound;//로켓 탄도음	
		public Int16	RoketHitSound;	//로켓 타격음	
		public Int16	BombFireEffect;	//폭탄 투하효과	
		public Int16	BombBulletEffect;//폭탄 낙하효과	
		public Int16	BombHitEffect; //폭탄 타격효과	
		public Int16	BombFireSound; //폭탄 투하음	
		public Int16	BombBulletSound;//폭탄 낙하음	
		public Int16	BombHitSound;	//폭탄 타격음	
		/// <summary>
		/// For the SPEED research type, GetAirplaneData adds the research bonus to this value
		/// rather than to TopSpeed.
		/// </summary>
		public Int16	TopSpeedUI;	//최고속도 UI		
		/// <summary>
		/// The Max fields are caps read by GetMaxData. MaxTopSpeed is multiplied by 12 there, and
		/// the others are returned unchanged.
		/// </summary>
		public Int16	MaxHp;//최대 강도
		public Int16	MaxTopSpeed;//최대 최고속도
		public Int16	MaxBulletLoad;//최대총탄연구 탄창용량
		public Int16	MaxBulletDPower;//최대총탄연구 공격력
		public Int16	MaxRocketLoad;//최대로켓연구 탑재량
		public Int16	MaxRocketDPower;//최대로켓연구 공격력
		public Int16	MaxRocketDRadius;//최대로켓연구 공격 반경
		public Int16	MaxBombLoad;//최대폭탄연구 탑재량
		public Int16	MaxBombDPower;//최대폭탄연구 공격력
		public Int16	MaxBombDRadius;//최대폭탄연구 공격 반경
		public Int16	MaxFireLoad;//최대유화탄연구 탄창용량
		public Int16	MaxFireDPower;//최대유화탄연구 공격력
		public Int16	MaxFireRateOfFire;//최대유화탄연구 연사속도
		public Int16	MaxResearch;//최대 연구치
	};
	
	/// <summary>
	/// Reinforcement row. Unlike Fighter, the fire, bomb and rocket model columns are 4-byte ints
	/// here, and the cool times are 4-byte millisecond values, so this file layout differs from the
	/// fighter table even where field names match.
	/// </summary>
	public class FighterReinforce
	{			// Fighter 강화        	

		public int    ItemID;               	          // Fighter 고유 ID / 즉 기존 Fighter 에 따른 강화 사항이므로, 기존 Table FighterIndex 와 연관되어야 한다
		public Int16    Fee;	                          //  강화 비용 / 0 강화 금지 / 0 이상값 Lounge UI 용으로 넘어온다
		public Int16    RType;                            //  강화 타입 일단 NONE 값만 있다
		public int  RLevel;                             //  강화 레벨 이 단계에서는 1 until 만동까지
		public  int    HP;				                // 강도
		public int    TopSpeed;		                    //  최고속도	
		public  Int16   TurnRate;		                //  회전율	
		public Int16   Avoidability;	                    //  회피도	
		public Int16   WingType;			            //	예비	
		public Int16    GunLoad;		                    //  총기 탄창용량
		public string GunModel;     // 총기 모델명
		public int    BulletLoad;                           //  총탄 탄창용량	
		public int    BulletAccuracy;                    //총탄 명중도	
		public int    BulletDPower;	                        //  총탄 공격력	
		public int    RateOfFire;		                //  연사속도	
		public int    BulletReloadTime;                 //총탄 장전시간	
		public int    BulletRange;	                    //  총탄 유효사거리	
		public int    BulletCost;		                    //	총탄 소모량	
		public int    FireModel;		                    //	유화탄 모델	
		public int    FireLoad;			                    //유화탄 탄창용량	
		public int    FireAccuracy;	                    //유화탄 명중도	
		public int    FireDPower;	                        //	유화탄 공격력	
		public int    FireRateOfFire;	                    //	유화탄 연사속도	
		public int    FireReloadTime;                       //유화탄 장전시간	
		public int    FireRange;		                    //	유화탄 유효사거리	
		public int    FireCost;		                    //	유화탄 소모량	
		public int    BomModel;		                    //	폭탄 모델	
		public int    BombLoad;		                    //폭탄 탑재량	
		public int    BombAccuracy;	                    //	폭탄 명중도	
		public int    BombDPower;		                    ////	폭탄 공격력	
		public int    BombDRadius;	                    //	폭탄 공격 반경	
		/// <summary>
		/// Stored as a 4-byte millisecond int and divided by 1000 on load, so 2500 becomes 2.5.
		/// </summary>
		public float  BombCoolTime;	                        //  폭탄 쿨타임
		public int    BombRange;	                    //  폭탄 유효사거리	
		public int    BombCost;                           //폭탄 소모량	
		public int    RocketModel;		                //로켓 모델	
		public int    RocketLoad;		                    //	로켓 탑재량	
		public int    RocketAccuracy;	                    //	로켓 명중도	
		public  int    RocketDPower;	                    //	로켓 공격력	
		public int    RocketDRadius;	                        //로켓 공격 반경	
		public float  RocketCoolTime;                      //  로켓 쿨타임
		public int RocketRange;                       //  로켓 유효사거리	
		public int    RocketCost; 		                    //	로켓 소모량	
		public int    FlechetteLoad;	                    //	화살탄 탑재량	
		public int    FlechAccuracy;                    //화살탄 명중도	
		public int    FlechDPower;	                        //	화살탄 공격력	
		public int    FlechDRadius;	                        //화살탄 공격반경	
		public int    FlechRange;	                    //  화살탄 유효사거리		
		public float  FlechCoolTime;                      //화살탄 쿨타임
		public int    FlechCost;		                    //화살탄 소모량	
	};

	/// <summary>
	/// Enemy unit row. W1CoolTime, W2CoolTime and SplashTime are stored as millisecond ints and
	/// divided by 1000 on load. Weapon1 takes 2 bytes in the file and Weapon2 takes 4, so the two
	/// are not read alike.
	/// </summary>
	public class NPC{
		public int		Index;				//	인덱스	
		public string	UnitName;		//	유닛이름	
		public  Int16		Class;				//	등급	
		public  Int16		Group;			//	군집	
		public  Int16		Location;		//	위치	
		public int		HP;				//	강도	
		public int		MoveSpeed;		//	이동속도	
		public  Int16		Weapon1;		//	무기1	
		public int		Weapon2;		//무기2	
		public int		W1Accuracy;		//	무기1 명중도	
		public int		W1DPower;		//	무기1 공격력	
		public int		W1DRadius;		//	무기1 공격반경	
		public int		W1RateOfFire;	//	무기1 연사속도	
		public float	W1CoolTime;	//	무기1 쿨타임	
		public int		W1Range;		//	무기1 유효사거리	
		public int		W2Accuracy;		//	무기2 명중도	
		public int		W2DPower;		//	무기2 공격력	
		public int		W2DRadius;		//	무기2 공격반경	
		public int		W2RateOfFire;	//	무기2 연사속도	
		public float	W2CoolTime;// 무기2 쿨타임	
		public int		W2Range;		//	무기2 유효사거리	
		public int		DScore;			//	격추점수	
		public Int16		DieEffect;		//	파괴효과	
		public Int16		DieSound;		//	파괴음	
		public Int16		AfterEffect;	//	파괴후 효과	
		public int		SplashDamage;	//	스플래시 공격력	
		public int		SplashRadius;	//	스플래시 공격반경	
		public float	SplashTime;//	스플래시 지속시간	
	};
	
	/// <summary>
	/// Small per-weapon presentation row. All fields after Index are 2-byte shorts on disk.
	/// </summary>
	public class NPC_Weapon{
		public int		Index;		        //	인덱스	
		public  Int16		AttackDirection;	// 공격방향
		public  Int16		FireEffectLink;	//	발사 이펙트	
		public  Int16		BulletEffect;	//	탄도 이펙트	
		public  Int16		FireSound;		//	발사음	
		public  Int16		BulletSound;	//	탄도음	
	};
	
	/// <summary>
	/// Episode row with one title column per language. EpisodeGetText picks the column that matches
	/// the current language.
	/// </summary>
	public class Episode{
		public int		Index;				//	인덱스	
		public Int16		EpiGroup;			//	에피소드조건	
		public Int16		EpiSodeNo;			//	에피소드번호	
		public Int16		PreEpisode;			//	선행에피소드	
		public int		AccessFee_Gold;		//	해금조건비용(Gold)	
		public int		AccessFee_M;		//	해금조건비용(M)	
		public int		AccessFee_Ad;		//	해금조건비용(Ad)	
		public string	EpiTitle_Korean;	//	임무이름_한국어	
		public string	EpiTitle_English;	//	임무이름_영어	
		public string	EpiTitle_Spanish;	//	임무이름_스페인어	
		public string	EpiTitle_Portuguese;//	임무이름_포투칼어	
		public string	EpiTitle_Russian;	//	임무이름_러시아어	
		public string	EpiTitle_French;	//	임무이름_프랑스어	
		public string	EpiTitle_German;	//	임무이름_독일어	
		public string	EpiTitle_Italian;	//	임무이름_이탈리아어	
		public string	EpiTitle_Turkish;	//	임무이름_터키어	
		public string	EpiTitle_Taiwanese;	//	임무이름_타이완어	
		public string	EpiTitle_Japanese;	//	임무이름_일본어	
		public string	EpiTitle_Temp;		//	임무이름_Temp	
		public string	EpiTitle_Chinese;	//	임무이름_중국어	
		public string	EpiTitle_Vietnamese;//	임무이름_베트남어	
		public string	EpiTitle_Hindi;		//	임무이름_인도	
	};
	
	/// <summary>
	/// Mission row. Items is read after every other column, at the very end of each row, not at the
	/// position where the array is declared.
	/// </summary>
	public class Mission{
		/// <summary>
		/// Sets the length of Items, and so the number of trailing ints LoadMission reads for each
		/// row. Changing it changes the row size the loader expects.
		/// </summary>
		private const int MAX_ITEM = 3;		//	최대 아이템 갯수
		public int Index;				//	인덱스	
		public Int16 EpisodeNo;				//	에피소드번호	
		public Int16 MissionNo;				//	임무번호	
		public string NextMission;			//	다음 임무(난이도)	
		public Int16 DifficultyLevel;		//	난이도 , 나이트메어 유무	
		public int AccessFee_M;			//	해금비용(M)	
		public int ClearRewardG1;			//	보상 골드	
		public int ClearRewardM1;			//	보상 M	
		public int ClearRewardStar1;		//	보상 별	
		public int FailPenaltyStar1;		//	실패 패널티 별	
		public int LimitedTime;			//	제한시간 비율(퍼센트)	
		public Int16 Move_OnOff;				//	기동점수 사용여부	
		public int Move_TotalPoint;		//	기동점수 총점	
		public int Move_SucCondition;		//	기동점수 성공 조건	
		public Int16 Kill_OnOff;				//	타겟격파 사용여부	
		public string Kill_TgGroup1;		//	타겟격파 유닛1	
		public string Kill_TgGroup1HP;		//	타겟격파 유닛1 체력	
		public int Kill_TotalTarget1;		//	타겟격파 유닛1 총수	
		public int Kill_SucCondition1;		//	타겟격파 유닛1 성공조건	
		public string Kill_TgGroup2;		//	타겟격파 유닛2	
		public string Kill_TgGroup2HP;		//	타겟격파 유닛2 체력	
		public int Kill_TotalTarget2;		//	타겟격파 유닛2 총수	
		public int Kill_SucCondition2;		//	타겟격파 유닛2 성공조건	
		public string Kill_TgGroup3;		//	타겟격파 유닛3	
		public string Kill_TgGroup3HP;		//	타겟격파 유닛3 체력	
		public int Kill_TotalTarget3;		//	타겟격파 유닛3 총수	
		public int Kill_SucCondition3;		//	타겟격파 유닛3 성공조건	
		public Int16 Score_OnOff;			//	격추점수 사용여부	
		public int Score_SucCondition;		//	격추점수 성공조건	
		public Int16 Protect_OnOff;			//	방어대상 사용여부	
		public string Protect_TgGroup1;		//	방어대상 유닛1	
		public string Protect_TgGroup1HP;	//	방어대상 유닛1 체력	
		public int Protect_TotalTarget1;	//	방어대상 유닛1 총수	
		public int Protect_SucCondition1;	//	방어대상 유닛1 성공조건	
		public string Protect_TgGroup2;		//	방어대상 유닛2	
		public string Protect_TgGroup2HP;	//	방어대상 유닛2 체력	
		public int Protect_TotalTarget2;	//	방어대상 유닛2 총수	
		public int Protect_SucCondition2;	//	방어대상 유닛2 성공조건	
		public string Protect_TgGroup3;		//	방어대상 유닛3	
		public string Protect_TgGroup3HP;	//	방어대상 유닛3 체력	
		public int Protect_TotalTarget3;	//	방어대상 유닛3 총수	
		public int Protect_SucCondition3;	//	방어대상 유닛3 성공조건	
		public int[] Items = new int[MAX_ITEM];// 보상 아이템	
		public int Mission_Text;			//	임무 텍스트 인덱스	
		public int Mission_Spot;			//	임무 스팟 인덱스	
		public int Mission_Terrain;			//	임무 지형 및 환경	
		public string Mission_MiniTerrain;	//	임무 미니맵	
		public string DropItem_ItemIndex;	//	드랍 아이템 인덱스	
		public string DropItem_Count;		//	드랍 아이템 갯수	
		public string DropItem_NPC;			//	드랍 확률	
		public Int16 Mission_skybox;			// 스카이박스 번호
		public Int16 Reward_Gacha;			//	가챠 보상 유무
	};
	
	/// <summary>
	/// Nine strings for each of fifteen language columns, counting Temp. The loader reads them in
	/// declaration order, and each MissionText_ getter returns one field chosen by language.
	/// </summary>
	public class Mission_Text{
		public int Index;							//	인덱스	
		public string MissOrder_Korean;				//	임무설명 순서_한국어	
		public string MissTitle_Korean;				//	임무설명 제목_한국어	
		public string MissStory_Korean;				//	임무설명 스토리_한국어	
		public string MissDesc_Korean;				//	임무설명 상세_한국어	
		public string MissClear1_Korean;			//	임무설명 성공조건1_한국어	
		public string MissClear2_Korean;			//	임무설명 성공조건2_한국어	
		public string MissClear3_Korean;			//	임무설명 성공조건3_한국어	
		public string MissClear4_Korean;			//	임무설명 성공조건4_한국어	
		public string MissClear5_Korean;			//	임무설명 성공조건5_한국어	
		public string MissOrder_English;			//	임무설명 순서_영어	
		public string MissTitle_English;			//	임무설명 제목_영어	
		public string MissStory_English;			//	임무설명 스토리_영어	
		public string MissDesc_English;				//	임무설명 상세_영어	
		public string MissClear1_English;			//	임무설명 성공조건1_영어	
		public string MissClear2_English;			//	임무설명 성공조건2_영어	
		public string MissClear3_English;			//	임무설명 성공조건3_영어	
		public string MissClear4_English;			//	임무설명 성공조건4_영어	
		public string MissClear5_English;			//	임무설명 성공조건5_영어	
		public string MissOrder_Spanish;			//	임무설명 순서_인어	
		public string MissTitle_Spanish;			//	임무설명 제목_인어	
		public string MissStory_Spanish;			//	임무설명 스토리_인어	
		public string MissDesc_Spanish;			//	임무설명 상세_인어	
		public string MissClear1_Spanish;			//	임무설명 성공조건1_인어	
		public string MissClear2_Spanish;			//	임무설명 성공조건2_인어	
		public string MissClear3_Spanish;			//	임무설명 성공조건3_인어	
		public string MissClear4_Spanish;			//	임무설명 성공조건4_인어	
		public string MissClear5_Spanish;			//	임무설명 성공조건5_인어	
		public string MissOrder_Portuguese;			//	임무설명 순서_포투칼어	
		public string MissTitle_Portuguese;			//	임무설명 제목_포투칼어	
		public string MissStory_Portuguese;			//	임무설명 스토리_포투칼어	
		public string MissDesc_Portuguese;			//	임무설명 상세_포투칼어	
		public string MissClear1_Portuguese;		//	임무설명 성공조건1_포투칼어	
		public string MissClear2_Portuguese;		//	임무설명 성공조건2_포투칼어	
		public string MissClear3_Portuguese;		//	임무설명 성공조건3_포투칼어	
		public string MissClear4_Portuguese;		//	임무설명 성공조건4_포투칼어	
		public string MissClear5_Portuguese;		//	임무설명 성공조건5_포투칼어	
		public string MissOrder_Russian;			//	임무설명 순서_러시아어	
		public string MissTitle_Russian;			//	임무설명 제목_러시아어	
		public string MissStory_Russian;			//	임무설명 스토리_러시아어	
		public string MissDesc_Russian;				//	임무설명 상세_러시아어	
		public string MissClear1_Russian;			//	임무설명 성공조건1_러시아어	
		public string MissClear2_Russian;			//	임무설명 성공조건2_러시아어	
		public string MissClear3_Russian;			//	임무설명 성공조건3_러시아어	
		public string MissClear4_Russian;			//	임무설명 성공조건4_러시아어	
		public string MissClear5_Russian;			//	임무설명 성공조건5_러시아어	
		public string MissOrder_French;				//	임무설명 순서_프랑스어	
		public string MissTitle_French;				//	임무설명 제목_프랑스어	
		public string MissStory_French;				//	임무설명 스토리_프랑스어	
		public string MissDesc_French;				//	임무설명 상세_프랑스어	
		public string MissClear1_French;			//	임무설명 성공조건1_프랑스어	
		public string MissClear2_French;			//	임무설명 성공조건2_프랑스어	
		public string MissClear3_French;			//	임무설명 성공조건3_프랑스어	
		public string MissClear4_French;			//	임무설명 성공조건4_프랑스어	
		public string MissClear5_French;			//	임무설명 성공조건5_프랑스어	
		public string MissOrder_German;				//	임무설명 순서_독일어	
		public string MissTitle_German;				//	임무설명 제목_독일어	
		public string MissStory_German;				//	임무설명 스토리_독일어	
		public string MissDesc_German;				//	임무설명 상세_독일어	
		public string MissClear1_German;			//	임무설명 성공조건1_독일어	
		public string MissClear2_German;			//	임무설명 성공조건2_독일어	
		public string MissClear3_German;			//	임무설명 성공조건3_독일어	
		public string MissClear4_German;			//	임무설명 성공조건4_독일어	
		public string MissClear5_German;			//	임무설명 성공조건5_독일어	
		public string MissOrder_Italian;			//	임무설명 순서_이탈리아어	
		public string MissTitle_Italian;			//	임무설명 제목_이탈리아어	
		public string MissStory_Italian;			//	임무설명 스토리_이탈리아어	
		public string MissDesc_Italian;				//	임무설명 상세_이탈리아어	
		public string MissClear1_Italian;			//	임무설명 성공조건1_이탈리아어	
		public string MissClear2_Italian;			//	임무설명 성공조건2_이탈리아어	
		public string MissClear3_Italian;			//	임무설명 성공조건3_이탈리아어	
		public string MissClear4_Italian;			//	임무설명 성공조건4_이탈리아어	
		public string MissClear5_Italian;			//	임무설명 성공조건5_이탈리아어	
		public string MissOrder_Turkish;			//	임무설명 순서_터키어	
		public string MissTitle_Turkish;			//	임무설명 제목_터키어	
		public string MissStory_Turkish;			//	임무설명 스토리_터키어	
		public string MissDesc_Turkish;				//	임무설명 상세_터키어	
		public string MissClear1_Turkish;			//	임무설명 성공조건1_터키어	
		public string MissClear2_Turkish;			//	임무설명 성공조건2_터키어	
		public string MissClear3_Turkish;			//	임무설명 성공조건3_터키어	
		public string MissClear4_Turkish;			//	임무설명 성공조건4_터키어	
		public string MissClear5_Turkish;			//	임무설명 성공조건5_터키어	
		public string MissOrder_Taiwanese;			//	임무설명 순서_타이완어	
		public string MissTitle_Taiwanese;			//	임무설명 제목_타이완어	
		public string MissStory_Taiwanese;			//	임무설명 스토리_타이완어	
		public string MissDesc_Taiwanese;			//	임무설명 상세_타이완어	
		public string MissClear1_Taiwanese;			//	임무설명 성공조건1_타이완어	
		public string MissClear2_Taiwanese;			//	임무설명 성공조건2_타이완어	
		public string MissClear3_Taiwanese;			//	임무설명 성공조건3_타이완어	
		public string MissClear4_Taiwanese;			//	임무설명 성공조건4_타이완어	
		public string MissClear5_Taiwanese;			//	임무설명 성공조건5_타이완어	
		public string MissOrder_Japanese;			//	임무설명 순서_일본어	
		public string MissTitle_Japanese;			//	임무설명 제목_일본어	
		public string MissStory_Japanese;			//	임무설명 스토리_일본어	
		public string MissDesc_Japanese;			//	임무설명 상세_일본어	
		public string MissClear1_Japanese;			//	임무설명 성공조건1_일본어	
		public string MissClear2_Japanese;			//	임무설명 성공조건2_일본어	
		public string MissClear3_Japanese;			//	임무설명 성공조건3_일본어	
		public string MissClear4_Japanese;			//	임무설명 성공조건4_일본어	
		public string MissClear5_Japanese;			//	임무설명 성공조건5_일본어	
		public string MissOrder_Temp;				//	임무설명 순서_Temp	
		public string MissTitle_Temp;				//	임무설명 제목_Temp	
		public string MissStory_Temp;				//	임무설명 스토리_Temp	
		public string MissDesc_Temp;				//	임무설명 상세_Temp	
		public string MissClear1_Temp;				//	임무설명 성공조건1_Temp	
		public string MissClear2_Temp;				//	임무설명 성공조건2_Temp	
		public string MissClear3_Temp;				//	임무설명 성공조건3_Temp	
		public string MissClear4_Temp;				//	임무설명 성공조건4_Temp	
		public string MissClear5_Temp;				//	임무설명 성공조건5_Temp	
		public string MissOrder_Chinese;			//	임무설명 순서_중국어	
		public string MissTitle_Chinese;			//	임무설명 제목_중국어	
		public string MissStory_Chinese;			//	임무설명 스토리_중국어	
		public string MissDesc_Chinese;				//	임무설명 상세_중국어	
		public string MissClear1_Chinese;			//	임무설명 성공조건1_중국어	
		public string MissClear2_Chinese;			//	임무설명 성공조건2_중국어	
		public string MissClear3_Chinese;			//	임무설명 성공조건3_중국어	
		public string MissClear4_Chinese;			//	임무설명 성공조건4_중국어	
		public string MissClear5_Chinese;			//	임무설명 성공조건5_중국어	
		public string MissOrder_Vietnamese;			//	임무설명 순서_베트남어	
		public string MissTitle_Vietnamese;			//	임무설명 제목_베트남어	
		public string MissStory_Vietnamese;			//	임무설명 스토리_베트남어	
		public string MissDesc_Vietnamese;			//	임무설명 상세_베트남어	
		public string MissClear1_Vietnamese;		//	임무설명 성공조건1_베트남어	
		public string MissClear2_Vietnamese;		//	임무설명 성공조건2_베트남어	
		public string MissClear3_Vietnamese;		//	임무설명 성공조건3_베트남어	
		public string MissClear4_Vietnamese;		//	임무설명 성공조건4_베트남어	
		public string MissClear5_Vietnamese;		//	임무설명 성공조건5_베트남어	
		public string MissOrder_Hindi;				//	임무설명 순서_인도	
		public string MissTitle_Hindi;				//	임무설명 제목_인도	
		public string MissStory_Hindi;				//	임무설명 스토리_인도	
		public string MissDesc_Hindi;				//	임무설명 상세_인도	
		public string MissClear1_Hindi;				//	임무설명 성공조건1_인도	
		public string MissClear2_Hindi;				//	임무설명 성공조건2_인도	
		public string MissClear3_Hindi;				//	임무설명 성공조건3_인도	
		public string MissClear4_Hindi;				//	임무설명 성공조건4_인도	
		public string MissClear5_Hindi;				//	임무설명 성공조건5_인도	
	};
	
	/// <summary>
	/// Item row holding an image name plus a name and a description per language. Item_Info_Name
	/// and Item_Info_Desc pick the pair that matches the current language.
	/// </summary>
	public class Item_Info{
		public int Index;				//	인덱스	
		public Int16 ItemType;				//	아이템종류	
		public string imageName;			//	이미지 명	
		public string ItemName_Korean;		//	아이템이름_한국어	
		public string ItemDesc_Korean;		//	아이템설명_한국어	
		public string ItemName_English;		//	아이템이름_영어	
		public string ItemDesc_English;		//	아이템설명_영어	
		public string ItemName_Spanish;		//	아이템이름_스페인어	
		public string ItemDesc_Spanish;		//	아이템설명_스페인어	
		public string ItemName_Portuguese;	//	아이템이름_포투칼어	
		public string ItemDesc_Portuguese;	//	아이템설명_포투칼어	
		public string ItemName_Russian;		//	아이템이름_러시아어	
		public string ItemDesc_Russian;		//	아이템설명_러시아어	
		public string ItemName_French;		//	아이템이름_프랑스어	
		public string ItemDesc_French;		//	아이템설명_프랑스어	
		public string ItemName_German;		//	아이템이름_독일어	
		public string ItemDesc_German;		//	아이템설명_독일어	
		public string ItemName_Italian;		//	아이템이름_이탈리아어	
		public string ItemDesc_Italian;		//	아이템설명_이탈리아어	
		public string ItemName_Turkish;		//	아이템이름_터키어	
		public string ItemDesc_Turkish;		//	아이템설명_터키어	
		public string ItemName_Taiwanese;	//	아이템이름_타이완어	
		public string ItemDesc_Taiwanese;	//	아이템설명_타이완어	
		public string ItemName_Japanese;	//	아이템이름_일본어	
		public string ItemDesc_Japanese;	//	아이템설명_일본어	
		public string ItemName_Temp;		//	아이템이름_Temp	
		public string ItemDesc_Temp;		//	아이템설명_Temp	
		public string ItemName_Chinese;		//	아이템이름_중국어	
		public string ItemDesc_Chinese;		//	아이템설명_중국어	
		public string ItemName_Vietnamese;	//	아이템이름_베트남어	
		public string ItemDesc_Vietnamese;	//	아이템설명_베트남어	
		public string ItemName_Hindi;		//	아이템이름_인도	
		public string ItemDesc_Hindi;		//	아이템설명_인도	
	};
	
	/// <summary>
	/// Consumable item row. PriceUSD is kept as text, while the gold and M prices are ints.
	/// </summary>
	public class Item_Consumable{
		public int Index;				//	인덱스	
		public Int16 ShopType;				//	판매처	
		public Int16 ItemType;				//	소비아이템종류	//	1:GAS 2:BULLET 3:FIRE 4:BOM 5:ROKET	
		public Int16 RecoveryRate;			//	보충비율	
		public int ServiceTime;			//	지속시간	
		public int Gold;				//	보상Gold	
		public int Mmoney;				//	보상M	
		public int BP;					//	보상BP	
		public int PriceGold;			//	가격(Gold)	
		public int PriceM;				//	가격(M)	
		public string PriceUSD;				//	가격(USD)	
		public int EffectIndex;			//	적용효과  
		public string ItemName_Korean;		//	아이템이름_한국어	
		public string ItemDesc_Korean;		//	아이템설명_한국어	
		public string ItemName_English;		//	아이템이름_영어	
		public string ItemDesc_English;		//	아이템설명_영어	
		public string ItemName_Spanish;		//	아이템이름_스페인어	
		public string ItemDesc_Spanish;		//	아이템설명_스페인어	
		public string ItemName_Portuguese;	//	아이템이름_포투칼어	
		public string ItemDesc_Portuguese;	//	아이템설명_포투칼어	
		public string ItemName_Russian;		//	아이템이름_러시아어	
		public string ItemDesc_Russian;		//	아이템설명_러시아어	
		public string ItemName_French;		//	아이템이름_프랑스어	
		public string ItemDesc_French;		//	아이템설명_프랑스어	
		public string ItemName_German;		//	아이템이름_독일어	
		public string ItemDesc_German;		//	아이템설명_독일어	
		public string ItemName_Italian;		//	아이템이름_이탈리아어	
		public string ItemDesc_Italian;		//	아이템설명_이탈리아어	
		public string ItemName_Turkish;		//	아이템이름_터키어	
		public string ItemDesc_Turkish;		//	아이템설명_터키어	
		public string ItemName_Taiwanese;	//	아이템이름_타이완어	
		public string ItemDesc_Taiwanese;	//	아이템설명_타이완어	
		public string ItemName_Japanese;	//	아이템이름_일본어	
		public string ItemDesc_Japanese;	//	아이템설명_일본어	
		public string ItemName_Temp;		//	아이템이름_Temp	
		public string ItemDesc_Temp;		//	아이템설명_Temp	
		public string ItemName_Chinese;		//	아이템이름_중국어	
		public string ItemDesc_Chinese;		//	아이템설명_중국어	
		public string ItemName_Vietnamese;	//	아이템이름_베트남어	
		public string ItemDesc_Vietnamese;	//	아이템설명_베트남어	
		public string ItemName_Hindi;		//	아이템이름_인도	
		public string ItemDesc_Hindi;		//	아이템설명_인도	
	};
	
	/// <summary>
	/// Reward entry read as an int, a short and an int.
	/// </summary>
	public class ItemDrop{
		public int		Index;	//	인덱스	
		public Int16		Used;	//	보상종류	
		public int		Value;	//	수량	
	};
	
	/// <summary>
	/// LoadItemDropBox fills only Index and the text form _ItemDropRate_Index. The ten-element int
	/// array starts as zeros, and no code in this class writes to it.
	/// </summary>
	public class ItemDropBox{
		public int		Index;	//	인덱스	
		public string  _ItemDropRate_Index;
		public int[] ItemDropRate_Index = new int[10];	//	아이템 드랍 인덱스	
	};
	
	/// <summary>
	/// Rate is a 2-byte short on disk, read after the item id.
	/// </summary>
	public class ItemDropRate{
		public int		Index;	//	인덱스	
		public int		Item;	//	아이템	
		public Int16		Rate;	//	비율	
	};
	
	/// <summary>
	/// Only the index column is kept for each row.
	/// </summary>
	public class Map_Spot{
		public int Index;		//	인덱스	
	};
	
	/// <summary>
	/// Two strings per row, read as code and then name. No Index is stored.
	/// </summary>
	public class WolrdCode{
			public string	code;
			public string	name;

	};
	
	/// <summary>
	/// Localized UI strings. Text_UIGetText indexes this array by row position, not by the Index
	/// field.
	/// </summary>
	public class Text_UI{
		public int	Index;		//	인덱스	
		public string	Korean;		//	한국어	
		public string	English;		//	영어	
		public string	Spanish;		//	스페인어	
		public string	Portuguese;	//	포투칼어	
		public string	Russian;		//	러시아어	
		public string	French;		//	프랑스어	
		public string	German;		//	독일어	
		public string	Italian;		//	이탈리아어	
		public string	Turkish;		//	터키어	
		public string	Taiwanese;	//	타이완어	
		public string	Japanese;	//	일본어	
		public string	Temp;		//	Temp	
		public string	Chinese;		//	중국어	
		public string	Vietnamese;	//	베트남어	
		public string	Hindi;		//	인도	
	};
	
	/// <summary>
	/// Same layout as Text_UI with an extra 2-byte RType read before the language columns.
	/// Text_MessageGetText also indexes by row position.
	/// </summary>
	public class Text_Message{
		public int	Index;		//	인덱스	
		public Int16	RType;		//	구분자	
		public string	Korean;		//	한국어	
		public string	English;		//	영어	
		public string	Spanish;		//	스페인어	
		public string	Portuguese;	//	포투칼어	
		public string	Russian;		//	러시아어	
		public string	French;		//	프랑스어	
		public string	German;		//	독일어	
		public string	Italian;		//	이탈리아어	
		public string	Turkish;		//	터키어	
		public string	Taiwanese;	//	타이완어	
		public string	Japanese;	//	일본어	
		public string	Temp;		//	Temp	
		public string	Chinese;		//	중국어	
		public string	Vietnamese;	//	베트남어	
		public string	Hindi;		//	인도	
	};
	
	/// <summary>
	/// Exchange shop row. The USD price is text, and the gold price is an int.
	/// </summary>
	public class Shop_Exchange{
		public int	Index;		//	인덱스
		public Int16		MoneyType;	//	화폐종류	
		public int	ItemIndex;	//	화폐인덱스	
		public string	USD;		//	가격(USD)	
		public int	Price_Gold;	//	가격(Gold)	
		public string	Icon;		//	아이콘 이미지	
	};
	
	/// <summary>
	/// Fighter shop row linking a shop entry to a fighter by FighterIndex.
	/// </summary>
	public class Shop_Fighter{
		public int	Index;			//	구매상점	
		public Int16		Group;			//	전투기군	
		public int	FighterIndex;	//	전투기인덱스	
		public int	Price_Gold;		//	가격(Gold)	
		public int	Price_M;		//	가격(M)	
		public int	EnableCondition;//구매조건	
		public string	Icon;			//	아이콘 이미지	
	};
	
	/// <summary>
	/// Battle zone shop row. ItemIndex is 2 bytes on disk.
	/// </summary>
	public class Shop_BattleZone{
		public int	Index;			//	인덱스	
		public Int16		ItemIndex;		//	구매상점	
		public int	Price_Gold;		//	가격(Gold)	
		public int	Price_M;		//	가격(M)	
	};
	
	/// <summary>
	/// Reward row. On disk the two retry fields come right after group, followed by ITEM_COUNT
	/// interleaved pairs of a type int and a value string.
	/// </summary>
	public class MissionReward_Info
	{
		/// <summary>
		/// Fixes both array lengths and the number of pairs LoadMissionReward reads per row.
		/// </summary>
		public  const int ITEM_COUNT = 3;
		public int Index;				// Table 인덱스	
		public  Int16	group;				// group index / epi-group 의 주 index 값과 연동한다
		public	int[] reward_types = new int[ITEM_COUNT];      // / 1. 탄약비행 2. 대폭탄 골드 3. 대폭탄 M
		public	string[] reward_vaules = new string[ITEM_COUNT];     // / 총탄수 유도탄 수 폭탄수 
		public int	retry_consume_type;     // / 0 Gold 1 M 2 Ad
		public	Int16	retry_consume_value;    // / 이벤트 비용이므로 ui 표시등의 사용으로 Text 넘김
	};

	/// <summary>
	/// Tab row. Its position in researchTab is also its position in the two link arrays built by
	/// LoadResearchTab.
	/// </summary>
	public class ResearchTab
	{
		public Int16 Index;		//	인덱스	
		public string	IconName;
	};
	
	/// <summary>
	/// TabType is used directly as a position into researchTabTypeLink and researchTabGradeLink, so
	/// it must be below the row count of the tab table.
	/// </summary>
	public class ResearchType
	{
		public Int16 Index;		//	인덱스
		public Int16 TabType;		//	탭	
		public string	IconName;
		public string	Text;		//	텍스트	
	};
	
	/// <summary>
	/// UPType is used as a position into researchType. In GetResearchInstituteData, a PriceType1 of
	/// 0 selects the first upgrade counter and any other value selects the second. A negative limit
	/// means no cap, and a negative PriceType2 means there is no second price.
	/// </summary>
	public class ResearchInstitute_Info
	{
		public Int16	Index;			//	인덱스	
		public Int16 UPType;			//  타입
		public Int16	Grade;			//	월드 등급	
		public Int16	UPValue;	//	업그레이드 상승치	
		public int	PriceType1;		//	가격타입_1	
		public int	PriceValue1;	//	가격값_1	
		public int	UPPriceValue1;	//	인상가격값_1	
		public int	LimitPriceValue1;	//	상한가격값_1	
		public int	PriceType2;		//	가격타입_2	
		public int	PriceValue2;	//	가격값_2	
		public int	UPPriceValue2;	//	인상가격값_2	
		public int	LimitPriceValue2;	//	상한가격값_2	
	};

	/// <summary>
	/// steps holds inclusive ranges as text such as "[3:7]", parsed by ConvertString. stepVals are
	/// scaled by 0.1 when read, so 250 yields 25.0. stepDownVals holds a range in the same text
	/// form.
	/// </summary>
	public class Initialization_info
	{
		/// <summary>
		/// Number of step triples read per row and scanned by the probability and down-value
		/// lookups.
		/// </summary>
		public const int STEP_CNT = 5;
		public const string M_ICON_NAME = "Icon_initialization_Mmoney";
		public const string G_ICON_NAME = "Icon_initialization_Gold";

		public Int16	Index;			//	인덱스	
		public Int16 Grade;
		public int	InitPriceType;		//	가격타입
		public int	InitPriceValue;	//	가격
		public int InitPriceLimit;
		public string[] steps	= new string[STEP_CNT];		//	차수범위
		public int[] stepVals	= new int[STEP_CNT];//	확률	
		public string[] stepDownVals = new string[STEP_CNT];//	하향폭 범위
	};

	/// <summary>
	/// RepairValue is a "[a:b]" text range parsed by GetRepiarUpValue. DecreaseProbability is
	/// scaled by 0.1 when read, so 150 gives 15.0.
	/// </summary>
	public class Repair_Info
	{
		public const string M_ICON_NAME = "Icon_Repair_Mmoney";
		public const string G_ICON_NAME = "Icon_Repair_Gold";
		
		public Int16	Index;			//	인덱스	
		public Int16 Grade;
		public	int RepairPriceType;
		public	int RepairPriceValue;
		public	int RepairPriceLimit;
		public	string RepairValue;	// 증감치
		public	int DecreaseProbability;	// 감소치(백분율)	
	};
	
	/// <summary>
	/// Entry returned by LoadResourceList: an int index and a path string.
	/// </summary>
	public class Resource_Info{
		public int index;
		public string path;
	};

	
	/// <summary>
	/// Resources.Load paths without file extension, one per table. LoadAll and the lazy text
	/// getters pass them in.
	/// </summary>
	public static string PATH_FIGHTER	                    =	"11_table/aFighter_Info";
	public static string PATH_FIGHTER_REINFORCE	    =	"11_table/aFighterReinforce_Info";
	public static string PATH_NPC	                    =	"11_table/bNPC_Info";
	public static string PATH_NPC_WEAPON	    =	"11_table/bNPC_Weapon_Info";
	public static string PATH_EPISODE	                    =	"11_table/Episode_Info";
	public static string PATH_MISSION	                =	"11_table/epMission_Info";
	public static string PATH_MISSION_TEXT	            =	"11_table/epMission_Text";
	public static string PATH_ITEM_INFO	                =	"11_table/Item_Info";
	public static string PATH_ITEM_CONSUMABLE     =	"11_table/Item_Consumable_Info";
	public static string PATH_ITEMDROP	                =	"11_table/ItemDrop_Info";
	public static string PATH_ITEMDROPBOX	        =	"11_table/ItemDropBox_Info";
	public static string PATH_ITEMDROPRATE	    =	"11_table/ItemDropRate_Info";
	public static string PATH_MAP_SPOT	                =	"11_table/Map_Spot_Info";
	public static string PATH_WOLRD_CODE                =	"11_table/zWolrdCode";
	public static string PATH_TEXT_UI	                    =	"11_table/zText_UI";
	public static string PATH_TEXT_MESSAGE	        =	"11_table/zText_Message";
	public static string PATH_SHOP_EXCHANGE		=	"11_table/Shop_Exchange_Info";
	public static string PATH_SHOP_FIGHTER			=	"11_table/Shop_Fighter_Info";
	public static string PATH_SHOP_BATTLEZONE	=	"11_table/Shop_BattleZone";
	/// <summary>
	/// Created once with the class and filled by LoadMissionReward. It maps each group to the Index
	/// values of its rows in file order.
	/// </summary>
	public static Dictionary<Int16, List<int>> missionRewardGroup =new Dictionary<Int16, List<int>>();
	public static string PATH_MISSION_REWARD_INFO	=	"11_table/epMissionReward_Info";
	public static string PATH_RESEARCH_TAB	                    =	"11_table/ResearchTab_Info";
	public static string PATH_RESEARCH_TYPE	                    =	"11_table/ResearchType_Info";
	public static string PATH_RESEARCH_INFO	                    =	"11_table/ResearchInstitute_Info";
	public static string PATH_INITIALIZE_INFO	                    =	"11_table/initialization_Info";
	public static string PATH_REPAIR_INFO	                    =	"11_table/Repair_Info";
	/// <summary>
	/// Set only by LoadAll after it has called every loader. Each loader still checks its own array
	/// separately.
	/// </summary>
	public static System.Boolean loaded = false;

	/// <summary>
	/// These values do two jobs. Each is added to the fighter index times 20 to locate a saved
	/// upgrade counter, and each is used as a position into researchType. COUNT is 13, below the
	/// stride of 20.
	/// </summary>
	public enum eRESEARCH_TYPE
	{
		HP					=	0,
		SPEED					=	1,
		BULLET_LOAD			=	2,
		BULLET_POWER			=	3,
		ROCKET_LOAD			=	4,
		ROCKET_POWER  =	5,
		ROCKET_RADIUS =  6,
		BOMB_LOAD			=	7,
		BOMB_POWER			=	8,
		BOMB_RADIUS			=	9,
		FIRE_LOAD				=	10,
		FIRE_POWER			=	11,
		FIRE_RATE				=	12,
		COUNT = 13,
	};
	
	/// <summary>
	/// Holds the decrypted bytes of the table being loaded. It is read by every *AtOffset helper
	/// and set back to null when a loader finishes.
	/// </summary>
	private static byte[]  currentByteArr;
	/// <summary>
	/// Plaintext size of the older save layout. An old file holds 3088 bytes on disk once PKCS7
	/// adds its 16-byte block.
	/// </summary>
	private	const	int OLD_FILE_LEN = 3072;
	/// <summary>
	/// Plaintext size of the current save buffer. Encrypted, it becomes 4112 bytes because PKCS7
	/// adds a whole block to any length that is a multiple of 16.
	/// </summary>
	private	const	int FILE_LEN = 4096;
	/// <summary>
	/// Missions per difficulty row. The completion loops scan exactly this many slots and this many
	/// EpisodeCtl.missionIdx entries.
	/// </summary>
	private	const	int MISSION_MAX = 12;

	/// <summary>
	/// Plaintext while SaveForEncrypt builds it or LoadForDecrypt parses it, and ciphertext right
	/// after encryption. It is dropped after a load, and after a save when isfree is true.
	/// </summary>
	public  static byte[] saveData;

	/// <summary>
	/// Each array is null until its loader runs. The loaders treat null as "not loaded", so setting
	/// one back to null lets it be loaded again.
	/// </summary>
	public static Fighter[] fighter;
	public static FighterReinforce[] fighterReinforce;
	public static NPC[] npc;
	public static NPC_Weapon[] npcWeapon;
	public static Episode[] episode;
	public static Mission[] mission;
	public static Mission_Text[] mission_text;
	public static Item_Info[] item_info;
	public static Item_Consumable[] item_consumable;
	public static ItemDrop[] itemDrop;
	public static ItemDropBox[] itemDropBox;
	public static ItemDropRate[] itemDropRate;
	public static Map_Spot[] map_spot;
	public static WolrdCode[] wolrdCode;
	public static Text_UI[] text_ui;
	public static Text_Message[] text_message;
	public static Shop_Exchange[] shop_exchange;
	public static Shop_Fighter[] shop_fighter;
	public static Shop_BattleZone[] shop_battleZone;
	public static MissionReward_Info[] missionReward_Info;
	public static ResearchTab[] researchTab;
	/// <summary>
	/// For each tab position, the ResearchType.Index values that belong to it, in file order.
	/// </summary>
	public static List<Int16>[] researchTabTypeLink;
	/// <summary>
	/// For each tab position, a map from grade to the ResearchInstitute_Info.Index values of that
	/// tab and grade.
	/// </summary>
	public static Dictionary<Int16, List<Int16>>[] researchTabGradeLink;
	public static ResearchType[] researchType;
	public static ResearchInstitute_Info[] researchInstitute_Info;
	public static Initialization_info[] initialization_info;
	/// <summary>
	/// Grade to Initialization_info.Index values. It is rebuilt on every load that gets past the
	/// guards.
	/// </summary>
	public static Dictionary<Int16, List<Int16>> initGradeLink;
	public static Repair_Info[] repair_Info;
	/// <summary>
	/// Grade to Repair_Info.Index values, built the same way as initGradeLink.
	/// </summary>
	public static Dictionary<Int16, List<Int16>> repairGradeLink;

	/// <summary>
	/// UTF-8 encoder shared by table string reads, cipher key bytes and server text. StrToBytes and
	/// the one-argument BytesToStr use ASCII instead.
	/// </summary>
	static System.Text.UTF8Encoding encoding = new System.Text.UTF8Encoding ();
	public static byte _byte = 1;
	public static short _short = 2;
	public static int _int = 3;
	public static long _long = 4;

	/// <summary>
	/// Numbering starts at 1, so a stored 0 matches no member, and the getters then return an empty
	/// string. Indonesian has no column of its own; every getter returns the Taiwanese column for
	/// it.
	/// </summary>
	public enum Language {
		//---- 한국어 ---- //
		Korean = 1,
		//---- 영어(미국) ---- //
		English = 2,
		//---- 스페인어(스페인) ---- //
		Spanish = 3,
		//---- 포르투갈어(브라질) ---- //
		Portuguese = 4,
		//---- 러시아 ---- //
		Russian = 5,
		//---- 프랑스 ---- //
		French = 6,
		//---- 독일어 ---- //
		German = 7,
		//---- 이탈리아어 ---- //
		Italian = 8,
		//---- 터키어 ---- //
		Turkish = 9,
		//---- 인도네시아어 ---- //
		Indonesian = 10,
		//---- 일본어 ---- //
		Japanese = 11,
		//---- Temp ---- //
		Temp = 12,
		//---- 중국 ---- //
		Chinese = 13,
		//---- 베트남어 ---- //
		Vietnamese = 14,
		//---- 인도 ---- //
		Hindi = 15,
		//---- 언어 갯수 ---- //
		Count
	};

	/// <summary>
	/// Korean until LoadForPrefs runs. Every localized getter reads this value at call time.
	/// </summary>
	public static Language language	= Language.Korean;
	/// <summary>
	/// Settings saved as ints by SaveForPrefs. 1 is the first-run default for these four.
	/// </summary>
	public static int vivration = 1;
	public static int bgm = 1;
	public static int soundEffect = 1;
	public static int graphicsSetUp = 1;
	/// <summary>
	/// One-shot flags. SaveCheckResult raises each one to 1 at most once and saves it right away,
	/// so the related popup or UI change happens only once until PlayerPrefs are cleared.
	/// </summary>
	public static int choice_camp_pop = 0;
	public static int rating_pop = 0;

	/// <summary>
	/// Returns true only for mission positions 0, 1 and 2 of episode position 0 at difficulty 0,
	/// when not in a custom mission. Every other combination returns false.
	/// </summary>
	public static bool isSkipMissionAD()
	{
		// 에피 : Nightmare, 임무 : 첫번째 임무, 자유출격 아님.
		if( EpisodeCtl.selectIdx == 0 && DifficultyBtn.DifficultyLevel == 0 && !CustomOnClick.isCustomMission )
		{
			if( MissionInfoCtl.mSelectIdx == 0 || MissionInfoCtl.mSelectIdx == 1 || MissionInfoCtl.mSelectIdx == 2 )
				return true;
		}
		return false;
	}

	/// <summary>
	/// Records the end of a mission. The selected fighter is always stored. On success, the
	/// mission, episode and unlock bytes in the group's save array are advanced, and the binary
	/// save is always rewritten at the end.
	/// </summary>
	public static void SaveCheckResult( bool isComplet )
	{
		// Runs whether or not the mission was completed, so the last fighter choice survives a
		// failed mission too.
		PlayerPrefs.SetInt("Fighter", MainPivot.selectIdx);
		PlayerPrefs.Save();

		if(isComplet == true)
		{
			// A group of 1 uses saveData1; any other value uses saveData2. The two branches below
			// are otherwise identical.
			int missionGroup = EpisodeCtl.GetGroup();
			int preSaveData = -1;

			// Each episode owns a block of 36 bytes (3 difficulty rows of 12 missions) starting at
			// 20. For episode 0 the index stays 0, which is the same as 36 times 0.
			int saveMIdx = 0;
			if( EpisodeCtl.selectIdx > 0)
				saveMIdx = 36 * EpisodeCtl.selectIdx;

			// Each difficulty level moves one 12-slot row further into the episode block.
			saveMIdx += 12 * DifficultyBtn.DifficultyLevel;
			// Example: episode 2, difficulty 1, mission 4 gives 72 + 12 + 20 + 4 = 108. The bytes
			// before 20 hold one state byte per episode, indexed by EpisodeCtl.selectIdx.
			saveMIdx += 20 +  MissionInfoCtl.mSelectIdx;

			if(missionGroup == 1)
			{
				preSaveData = Constant.Instance.saveData1[EpisodeCtl.selectIdx];
				// Only a slot at 1 becomes 2. A slot still at 0, or already at 2, is left as it
				// is.
				if( Constant.Instance.saveData1[saveMIdx] == 1)
					Constant.Instance.saveData1[saveMIdx] = 2;

				// At difficulty 0, a clear opens the next slot in the same row and the same
				// mission position in the difficulty 1 row.
				if( DifficultyBtn.DifficultyLevel == 0)
				{
					// saveMIdx + 1 is the neighbouring slot in this row. It is raised only from 0,
					// so a slot already at 2 is never lowered.
					if( Constant.Instance.saveData1[saveMIdx+1] == 0)
						Constant.Instance.saveData1[saveMIdx+1] = 1;

					// saveMIdx + 12 is the same mission position one difficulty row higher.
					if( Constant.Instance.saveData1[saveMIdx+12] == 0)
						Constant.Instance.saveData1[saveMIdx+12] = 1;

					// The row is checked for completion only while the episode byte is 4. Fresh
					// saves seed episode 0 with 4, and finishing an episode writes 4 into the next
					// one.
					if( Constant.Instance.saveData1[EpisodeCtl.selectIdx] == 4)
					{
						// Moves back to the first slot of the row so that the loop below scans all
						// 12 slots.
						saveMIdx = saveMIdx - MissionInfoCtl.mSelectIdx;
						int allCount = 0;
						int curCount = 0;
						// allCount counts the mission positions the episode defines (missionIdx
						// not -1), and curCount counts the row slots at 2. Only the totals are
						// compared, not which positions match.
						for( int i=0; i<MISSION_MAX; i++)
						{
							if( EpisodeCtl.missionIdx[i] != -1)
								allCount++;
							if( Constant.Instance.saveData1[saveMIdx+i] == 2)
								curCount++;
						}
						// After mission position 2 in this state, the rating popup is shown once.
						// The flag is saved at once so it is not shown again after a restart.
						if( MissionInfoCtl.mSelectIdx == 2 && rating_pop == 0 )
						{
							rating_pop = 1;
							SaveForPrefs ();
							WaitPopup.state = WaitPopup.STATE.GoogleUpdate;
							TagMgr.GameUIMgr.CreatePopup( 21 );
						}

						// When every defined mission in the row is at 2, the episode byte drops
						// from 4 to 1. The first time this happens, the main UI state is also
						// switched and that flag is saved.
						if( allCount == curCount)
						{
							Constant.Instance.saveData1[EpisodeCtl.selectIdx] = 1;
							//캠페인 퇴장 팝업
							if( choice_camp_pop == 0 ){
								choice_camp_pop = 1;
								MainUIMgr.state = MainUIMgr.STATE.Main;
								SaveForPrefs ();
							}
						}

						// This reads the byte after the possible change above, so the same call
						// that finishes the row also sets the next episode's byte to 4 if it was
						// still 0.
						if( Constant.Instance.saveData1[EpisodeCtl.selectIdx] == 1)
						{
							if( Constant.Instance.saveData1[EpisodeCtl.selectIdx+1] == 0 )
								Constant.Instance.saveData1[EpisodeCtl.selectIdx+1] = 4;
						}
					}
				}
				else if ( DifficultyBtn.DifficultyLevel == 1)
				{
					// A clear at difficulty 1 opens the same mission position in the difficulty 2
					// row.
					if( Constant.Instance.saveData1[saveMIdx+12] == 0)
						Constant.Instance.saveData1[saveMIdx+12] = 1;

					// Completion is counted only while the episode byte is 1. A full row then
					// moves it to 2.
					if( Constant.Instance.saveData1[EpisodeCtl.selectIdx] == 1)
					{
						saveMIdx = saveMIdx - MissionInfoCtl.mSelectIdx;
						int allCount = 0;
						int curCount = 0;
						for( int i=0; i<MISSION_MAX; i++)
						{
							if( EpisodeCtl.missionIdx[i] != -1)
								allCount++;
							if( Constant.Instance.saveData1[saveMIdx+i] == 2)
								curCount++;
						}
						if( allCount == curCount)
							Constant.Instance.saveData1[EpisodeCtl.selectIdx] = 2;
					}
				}
				else if ( DifficultyBtn.DifficultyLevel == 2)
				{
					// At difficulty 2 there is no state precondition. A full row sets the episode
					// byte to 3 directly.
					saveMIdx = saveMIdx - MissionInfoCtl.mSelectIdx;
					int allCount = 0;
					int curCount = 0;
					for( int i=0; i<MISSION_MAX; i++)
					{
						if( EpisodeCtl.missionIdx[i] != -1)
							allCount++;
						if( Constant.Instance.saveData1[saveMIdx+i] == 2)
							curCount++;
					}
					if( allCount == curCount )
						Constant.Instance.saveData1[EpisodeCtl.selectIdx] = 3;
				}
			}
			else
			{
				// Mirrors the group 1 branch on saveData2 with the same offsets and transitions.
				preSaveData = Constant.Instance.saveData2[EpisodeCtl.selectIdx];
				if( Constant.Instance.saveData2[saveMIdx] == 1)
					Constant.Instance.saveData2[saveMIdx] = 2;

				if( DifficultyBtn.DifficultyLevel == 0)
				{
					if( Constant.Instance.saveData2[saveMIdx+1] == 0)
						Constant.Instance.saveData2[saveMIdx+1] = 1;

					if( Constant.Instance.saveData2[saveMIdx+12] == 0)
						Constant.Instance.saveData2[saveMIdx+12] = 1;

					if( Constant.Instance.saveData2[EpisodeCtl.selectIdx] == 4)
					{
						saveMIdx = saveMIdx - MissionInfoCtl.mSelectIdx;
						int allCount = 0;
						int curCount = 0;
						for( int i=0; i<MISSION_MAX; i++)
						{
							if( EpisodeCtl.missionIdx[i] != -1)
								allCount++;
							if( Constant.Instance.saveData2[saveMIdx+i] == 2)
								curCount++;
						}
						if( MissionInfoCtl.mSelectIdx == 2 && rating_pop == 0 )
						{
							rating_pop = 1;
							SaveForPrefs ();
							WaitPopup.state = WaitPopup.STATE.GoogleUpdate;
							TagMgr.GameUIMgr.CreatePopup( 21 );
						}

						if( allCount == curCount)
						{
							Constant.Instance.saveData2[EpisodeCtl.selectIdx] = 1;
							//캠페인 퇴장 팝업
							if( choice_camp_pop == 0 ){
								choice_camp_pop = 1;
								MainUIMgr.state = MainUIMgr.STATE.Main;
								SaveForPrefs ();
							}
						}

						if( Constant.Instance.saveData2[EpisodeCtl.selectIdx] == 1)
						{
							if( Constant.Instance.saveData2[EpisodeCtl.selectIdx+1] == 0 )
								Constant.Instance.saveData2[EpisodeCtl.selectIdx+1] = 4;
						}
					}
				}
				else if ( DifficultyBtn.DifficultyLevel == 1)
				{
					if( Constant.Instance.saveData2[saveMIdx+12] == 0)
						Constant.Instance.saveData2[saveMIdx+12] = 1;

					if( Constant.Instance.saveData2[EpisodeCtl.selectIdx] == 1)
					{
						saveMIdx = saveMIdx - MissionInfoCtl.mSelectIdx;
						int allCount = 0;
						int curCount = 0;
						for( int i=0; i<MISSION_MAX; i++)
						{
							if( EpisodeCtl.missionIdx[i] != -1)
								allCount++;
							if( Constant.Instance.saveData2[saveMIdx+i] == 2)
								curCount++;
						}
						if( allCount == curCount)
							Constant.Instance.saveData2[EpisodeCtl.selectIdx] = 2;
					}
				}
				else if ( DifficultyBtn.DifficultyLevel == 2)
				{
					saveMIdx = saveMIdx - MissionInfoCtl.mSelectIdx;
					int allCount = 0;
					int curCount = 0;
					for( int i=0; i<MISSION_MAX; i++)
					{
						if( EpisodeCtl.missionIdx[i] != -1)
							allCount++;
						if( Constant.Instance.saveData2[saveMIdx+i] == 2)
							curCount++;
					}
					if( allCount == curCount )
						Constant.Instance.saveData2[EpisodeCtl.selectIdx] = 3;
				}
			}
		}
		// Always rewrites the save file, even after a failed mission, and releases the buffer
		// afterwards.
		SaveForEncrypt(true);
	}



	/// <summary>
	/// No separator is inserted, so the name returned by GET_LOCAL_SAVE_FILENAME has to supply one.
	/// </summary>
	public static string GetSaveFilePath()
	{
		return Application.persistentDataPath + Constant.Instance.GET_LOCAL_SAVE_FILENAME ();
	}
	
	/// <summary>
	/// Builds the plaintext save layout in saveData, encrypts it with KeyData and overwrites the
	/// file. The buffer is allocated only when null. When isfree is false, saveData keeps the
	/// encrypted bytes after the call.
	/// </summary>
	public static void SaveForEncrypt(bool isfree)
	{
		// 바이너리 에디터 위조 조회 방지 Padding
		if (saveData == null)
			saveData = new byte[FILE_LEN];

		// Bytes 0 to 1023 hold saveData1 and 1024 to 2047 hold saveData2, copied one pair per loop
		// step.
		int offset = 0;
		// 임무 별 클리어 정보 저장
		for(offset = 0 ; offset < 1024 ; offset++ ){
			// Both arrays on Constant.Instance must have at least 1024 entries.
			saveData [offset] = Constant.Instance.saveData1 [offset];
			saveData [offset + 1024] = Constant.Instance.saveData2 [offset];
		}

		// After the mission bytes, nine 8-byte little-endian values follow, ending at 2048 + 72 =
		// 2120.
		offset = 2048;
		// The order of these writes is the read order in LoadForDecrypt. Moving one shifts every
		// later field.
		Int64ToByteSaveData(NPCMgr.InfantryKilled, ref offset);
		Int64ToByteSaveData(NPCMgr.AircraftsDestroyed, ref offset);
		Int64ToByteSaveData(NPCMgr.VehiclesDestroyed, ref offset);
		Int64ToByteSaveData(NPCMgr.BuildingsDestroyed, ref offset);
		Int64ToByteSaveData(Constant.Instance.userFreeAD, ref offset);
		Int64ToByteSaveData(Constant.Instance.userBP, ref offset);
		Int64ToByteSaveData(Constant.Instance.userM, ref offset);
		Int64ToByteSaveData(Constant.Instance.userGold, ref offset);
		Int64ToByteSaveData(Constant.Instance.userGroup, ref offset);

		// Each character is stored as its low 8 bits, one byte per character. The field width is
		// the string's current length.
		char[] chars = Constant.Instance.userAirplaneIdx.ToCharArray ();
		for (int i = 0; i < chars.Length; i++) {
			saveData [offset] = (byte)chars[i];
			offset++;
		}
		chars = Constant.Instance.userUp.ToCharArray ();
		for (int i = 0; i < chars.Length; i++) {
			saveData [offset] = (byte)chars[i];
			offset++;
		}

		// A single byte, written between userUp and userMaxUp.
		saveData[offset++] = Constant.Instance.CreateDB;

		// This field and everything after it are present only in the 4096-byte layout. Files
		// shorter than that are read without them.
		chars = Constant.Instance.userMaxUp.ToCharArray ();
		for (int i = 0; i < chars.Length; i++) {
			saveData [offset] = (byte)chars[i];
			offset++;
		}
		
		// Copies exactly 1000 bytes, so Constant.Instance.data must have at least that many.
		for (int i = 0; i < 1000; i++) {
			saveData [offset] = Constant.Instance.data[i];
			offset++;
		}
		// Four little-endian bytes per item, through the overload that writes into the given array
		// and moves offset by 4.
		for (int i = 0; i < Constant.Instance.userItems.Length;i++) {
			Int32ToByte (Constant.Instance.userItems [i], ref saveData, ref offset);
		}
		if(Debug.isDebugBuild)
		{
			Debug.Log( "NPCMgr.InfantryKilled : " + NPCMgr.InfantryKilled );
			Debug.Log( "NPCMgr.AircraftsDestroyed : " + NPCMgr.AircraftsDestroyed );
			Debug.Log( "NPCMgr.VehiclesDestroyed : " +NPCMgr.VehiclesDestroyed );
			Debug.Log( "NPCMgr.BuildingsDestroyed : " + NPCMgr.BuildingsDestroyed );
			Debug.Log( "Constant.Instance.userFreeAD : " + Constant.Instance.userFreeAD );
			Debug.Log( "Constant.Instance.userBP : " + Constant.Instance.userBP );
			Debug.Log( "Constant.Instance.userM : " + Constant.Instance.userM );
			Debug.Log( "Constant.Instance.userGold : " + Constant.Instance.userGold );
			Debug.Log( "Constant.Instance.userGroup : " + Constant.Instance.userGroup );
			Debug.Log( "Constant.Instance.userAirplaneIdx : " + Constant.Instance.userAirplaneIdx );
			Debug.Log( "Constant.Instance.userUp : " + Constant.Instance.userUp );
			Debug.Log( "Constant.Instance.CreateDB : " + Constant.Instance.CreateDB );
		}

		// Logs an error when the layout has used the whole 4096-byte buffer. Saving continues
		// after the log.
		if (FILE_LEN <= offset)
		{
			Debug.LogError("SAVE FILE ERROR!!  " + Constant.Instance.GET_LOCAL_SAVE_FILENAME());
		}
		
		// PKCS7 grows the 4096-byte plaintext to 4112 bytes, the size LoadForDecrypt expects for a
		// current file.
		saveData = TableMgr.Encrypt (saveData, KeyData ());
		// FileMode.Create truncates an existing file, so each save fully replaces the previous
		// one.
		FileStream fs = File.Open (Application.persistentDataPath + Constant.Instance.GET_LOCAL_SAVE_FILENAME(), FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
		fs.Write (saveData, 0, saveData.Length);
		fs.Close ();
		fs = null;	
		
		if (isfree)
			saveData = null;
	}
	
	/// <summary>
	/// Only checks that the file exists. Size and content are not examined.
	/// </summary>
	public static bool isSaveEncrypt()
	{
		return File.Exists (Application.persistentDataPath + Constant.Instance.GET_LOCAL_SAVE_FILENAME());
	}
	
	/// <summary>
	/// Restores progress either from the local file or, when isServer is true, from whatever
	/// ciphertext saveData already holds. If neither is available, it seeds a fresh save and writes
	/// it. The server path restores only mission bytes and the four kill counters.
	/// </summary>
	public static void LoadForDecrypt(bool isServer)
	{		
		// The server path skips the existence check, because it reads no file.
		if (isSaveEncrypt () || isServer) {
			int offset = 0;

			//앱버젼 가져오기
			string[] version = Application.version.Split ('.');
			// oldVersion is first derived from an app version of the form 1.0.N with N below 6.
			// This value is kept only on the server path.
			int flag = 0;
			// TryParse leaves flag at 0 when the third part is not a number, and then the whole
			// condition is false.
			bool oldVersion = ( version.Length == 3 && version [0] == "1" && version [1] == "0" && int.TryParse (version [2], out flag) );
			oldVersion = oldVersion && flag < 6;
			// Local path: the file is read into saveData here.
			if( !isServer )
			{
				// 저장 파일 읽음
				FileStream fs = File.Open(Application.persistentDataPath + Constant.Instance.GET_LOCAL_SAVE_FILENAME() ,FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);

				// For local files the file length decides instead: 4112 bytes is the current
				// layout and 3088 bytes is the old one.
				oldVersion = (int)fs.Length < FILE_LEN;

				// Adds 16 to allow for the PKCS7 block that encryption appends to a plaintext
				// whose size is a multiple of 16.
				int readBytes = (oldVersion)? OLD_FILE_LEN : FILE_LEN;
				// A buffer is created only when saveData is null. Otherwise the existing array's
				// length decides how much is read and decrypted, so it must equal the ciphertext
				// length.
				if(saveData == null)
					saveData = new byte[readBytes+16];
				fs.Read(saveData, 0, saveData.Length);
				fs.Close();
				fs = null;	
			}

			// 파일을 암호화 했기때문에 복호화 해독
			saveData = Decrypt (saveData, KeyData ());
			
			// 임무 별 클리어 정보 읽기
			for(offset = 0 ; offset < 1024 ; offset++ ){
				// Same split as SaveForEncrypt: the first 1024 bytes go to saveData1 and the next
				// 1024 to saveData2.
				Constant.Instance.saveData1 [offset] = saveData[offset];
				Constant.Instance.saveData2 [offset] = saveData[offset + 1024];
			}
			
			// The kill counters start at 2048 in both layouts and are restored on both paths.
			offset = 2048;
			NPCMgr.InfantryKilled = LongAtOffsetSaveData(ref offset);
			NPCMgr.AircraftsDestroyed = LongAtOffsetSaveData(ref offset);
			NPCMgr.VehiclesDestroyed = LongAtOffsetSaveData(ref offset);
			NPCMgr.BuildingsDestroyed = LongAtOffsetSaveData(ref offset);

			// Currencies, group, strings and items come only from the local file. The server path
			// keeps the in-memory values.
			if( !isServer )
			{
				// Each value was saved as 8 bytes. Casting to int keeps the low 32 bits.
				Constant.Instance.userFreeAD = (int)LongAtOffsetSaveData(ref offset);
				Constant.Instance.userBP = (int)LongAtOffsetSaveData(ref offset);
				Constant.Instance.userM = (int)LongAtOffsetSaveData(ref offset);
				Constant.Instance.userGold = (int)LongAtOffsetSaveData(ref offset);
				Constant.Instance.userGroup = (int)LongAtOffsetSaveData(ref offset);

				// The read width is the current length of the in-memory string. It must match the
				// length used when the file was written, or every later field shifts.
				char[] chars = Constant.Instance.userAirplaneIdx.ToCharArray ();
				for (int i = 0; i < chars.Length; i++) {
					// Each byte becomes one character, undoing the one-byte-per-character save.
					chars[i] = (char)saveData [offset];
					offset++;
				}
				Constant.Instance.userAirplaneIdx = new string (chars);
				chars = Constant.Instance.userUp.ToCharArray ();
				for (int i = 0; i < chars.Length; i++) {
					chars[i] = (char)saveData [offset];
					offset++;
				}
				Constant.Instance.userUp = new string (chars);
				// Reads the single byte written after userUp.
				Constant.Instance.CreateDB = saveData[offset++];

				// Old 3072-byte layouts stop after CreateDB. userMaxUp, data and userItems then
				// keep their current in-memory values.
				if( !oldVersion )
				{
					chars = Constant.Instance.userMaxUp.ToCharArray();
					for (int i = 0; i < chars.Length; i++) {
						chars[i] = (char)saveData [offset];
						offset++;
					}
					Constant.Instance.userMaxUp = new string (chars);
				
					for (int i = 0; i < 1000; i++) {
						Constant.Instance.data[i] = saveData[offset];
						offset++;						
					}
					// Reads as many 4-byte items as the in-memory array holds, so its length must
					// match the saved count.
					int count = Constant.Instance.userItems.Length;
					for (int i = 0; i < count; i++) {
						// Reads from saveData directly through the array overload rather than the
						// shared table buffer.
						Constant.Instance.userItems [i] = ByteToInt32 (offset, ref saveData);
						offset += 4;
					}
				}
			}

			if(Debug.isDebugBuild)
			{
				Debug.Log( "NPCMgr.InfantryKilled : " + NPCMgr.InfantryKilled );
				Debug.Log( "NPCMgr.AircraftsDestroyed : " + NPCMgr.AircraftsDestroyed );
				Debug.Log( "NPCMgr.VehiclesDestroyed : " +NPCMgr.VehiclesDestroyed );
				Debug.Log( "NPCMgr.BuildingsDestroyed : " + NPCMgr.BuildingsDestroyed );
				Debug.Log( "Constant.Instance.userFreeAD : " + Constant.Instance.userFreeAD );
				Debug.Log( "Constant.Instance.userBP : " + Constant.Instance.userBP );
				Debug.Log( "Constant.Instance.userM : " + Constant.Instance.userM );
				Debug.Log( "Constant.Instance.userGold : " + Constant.Instance.userGold );
				Debug.Log( "Constant.Instance.userGroup : " + Constant.Instance.userGroup );
				Debug.Log( "Constant.Instance.userAirplaneIdx : " + Constant.Instance.userAirplaneIdx );
				Debug.Log( "Constant.Instance.userUp : " + Constant.Instance.userUp );
				Debug.Log( "Constant.Instance.CreateDB : " + Constant.Instance.CreateDB );
			}
			// Releases the plaintext so that the next save allocates a fresh buffer.
			saveData = null;
		} else {
			// Fresh save: episode 0 starts with state 4 and its first mission slot (20) at 1.
			Constant.Instance.saveData1[ 0] = 4; //CAMPAIGN
			Constant.Instance.saveData1[ 20] = 1; //NIGHTMARE
			
			// Each later episode's first slot, 20 + 36 times the episode, is opened: 56 for
			// episode 1, on up to 704 for episode 19.
			Constant.Instance.saveData1[ 56] = 1; //APACHE
			Constant.Instance.saveData1[ 92] = 1; //CHINOOK
			Constant.Instance.saveData1[ 128] = 1; //F_15
			Constant.Instance.saveData1[ 164] = 1; //BLACKHAWK
			Constant.Instance.saveData1[ 200] = 1; //F_X
			Constant.Instance.saveData1[ 236] = 1; //B1_B
			Constant.Instance.saveData1[ 272] = 1; //F_48
			Constant.Instance.saveData1[ 308] = 1; //DOGFIGHT
			Constant.Instance.saveData1[ 344] = 1; //X_46
			Constant.Instance.saveData1[ 380] = 1; //X_10
			Constant.Instance.saveData1[ 416] = 1; //ARMOR
			Constant.Instance.saveData1[ 452] = 1; //RAPTOR
			Constant.Instance.saveData1[ 488] = 1; //TIGER
			Constant.Instance.saveData1[ 524] = 1; //VIPER
			Constant.Instance.saveData1[ 560] = 1; //X_58
			Constant.Instance.saveData1[ 596] = 1; //GALAXY
			Constant.Instance.saveData1[ 632] = 1; //RANGER
			Constant.Instance.saveData1[ 668] = 1; //BACKSTORY
			Constant.Instance.saveData1[ 704] = 1; //END

			// Both groups are seeded identically.
			Constant.Instance.saveData2[ 0] = 4; //CAMPAIGN
			Constant.Instance.saveData2[ 20] = 1; //NIGHTMARE
			
			Constant.Instance.saveData2[ 56] = 1; //APACHE
			Constant.Instance.saveData2[ 92] = 1; //CHINOOK
			Constant.Instance.saveData2[ 128] = 1; //F_15
			Constant.Instance.saveData2[ 164] = 1; //BLACKHAWK
			Constant.Instance.saveData2[ 200] = 1; //F_X
			Constant.Instance.saveData2[ 236] = 1; //B1_B
			Constant.Instance.saveData2[ 272] = 1; //F_48
			Constant.Instance.saveData2[ 308] = 1; //DOGFIGHT
			Constant.Instance.saveData2[ 344] = 1; //X_46
			Constant.Instance.saveData2[ 380] = 1; //X_10
			Constant.Instance.saveData2[ 416] = 1; //ARMOR
			Constant.Instance.saveData2[ 452] = 1; //RAPTOR
			Constant.Instance.saveData2[ 488] = 1; //TIGER
			Constant.Instance.saveData2[ 524] = 1; //VIPER
			Constant.Instance.saveData2[ 560] = 1; //X_58
			Constant.Instance.saveData2[ 596] = 1; //GALAXY
			Constant.Instance.saveData2[ 632] = 1; //RANGER
			Constant.Instance.saveData2[ 668] = 1; //BACKSTORY
			Constant.Instance.saveData2[ 704] = 1; //END

			// The counters are zeroed before the first write so that the new file starts clean.
			NPCMgr.InfantryKilled = 0;
			NPCMgr.AircraftsDestroyed = 0;
			NPCMgr.VehiclesDestroyed = 0;
			NPCMgr.BuildingsDestroyed = 0;
			// Writes the seeded state, so the next launch takes the file path.
			SaveForEncrypt(true);
		}
	}


	/// <summary>
	/// Persists the settings together with inited = 1, which LoadForPrefs uses to tell a first run
	/// from a later one.
	/// </summary>
	public static void SaveForPrefs(){
		PlayerPrefs.SetInt ("inited", 1);		//	inited = 해당값이 1이면 초기화 완료
		PlayerPrefs.SetInt ("language", (int)language);
		PlayerPrefs.SetInt ("vivration", vivration);
		PlayerPrefs.SetInt ("bgm", bgm);
		PlayerPrefs.SetInt ("soundEffect", soundEffect);
		PlayerPrefs.SetInt ("graphicsSetUp", graphicsSetUp);
		PlayerPrefs.SetInt ("choice_camp_pop", choice_camp_pop);
		PlayerPrefs.SetInt ("rating_pop", rating_pop);
		PlayerPrefs.Save ();

		if(Debug.isDebugBuild)
		{
			Debug.Log( "language : " + language );
			Debug.Log( "vivration : " + vivration );
			Debug.Log( "bgm : " + bgm );
			Debug.Log( "soundEffect : " + soundEffect );
			Debug.Log( "graphicsSetUp : " + graphicsSetUp );
		}

	}

	/// <summary>
	/// Restores the fighter choice and settings, or on first run picks defaults from the device
	/// language and saves them.
	/// </summary>
	public static void LoadForPrefs(){
		// PlayerPrefs.GetInt returns 0 for a missing key, so a new install starts with fighter 0.
		MainPivot.selectIdx = PlayerPrefs.GetInt ("Fighter" );
		// Any value other than 1, including a missing key, is treated as a first run.
		if(PlayerPrefs.GetInt ("inited") == 1){
			language = ( TableMgr.Language )PlayerPrefs.GetInt ("language" );
			vivration = PlayerPrefs.GetInt ("vivration");
			bgm = PlayerPrefs.GetInt ("bgm");
			soundEffect = PlayerPrefs.GetInt ("soundEffect");
			graphicsSetUp = PlayerPrefs.GetInt ("graphicsSetUp");
			choice_camp_pop=PlayerPrefs.GetInt ("choice_camp_pop");
			rating_pop=PlayerPrefs.GetInt ("rating_pop");
			
			// Sets full volume only when effects are enabled. When they are off, the volume is
			// left as it is here.
			if( soundEffect == 1)
				NGUITools.soundVolume = 1.0f;
		}else{

			// Maps the device language to a Language value. Thai maps to Temp, and any language
			// not listed, including Hindi, falls back to English.
			switch(Application.systemLanguage){
			case SystemLanguage.Korean :	language = Language.Korean;		break;
			case SystemLanguage.English :	language = Language.English;		break;
			case SystemLanguage.Spanish :	language = Language.Spanish;		break;
			case SystemLanguage.Portuguese :	language = Language.Portuguese;	break;
			case SystemLanguage.Russian :	language = Language.Russian;		break;
			case SystemLanguage.French :	language = Language.French;		break;
			case SystemLanguage.German :	language = Language.German;		break;
			case SystemLanguage.Italian :	language = Language.Italian;		break;
			case SystemLanguage.Turkish :	language = Language.Turkish;		break;
			case SystemLanguage.Indonesian :	language = Language.Indonesian;	break;
			case SystemLanguage.Japanese :	language = Language.Japanese;	break;
			case SystemLanguage.Thai :	language = Language.Temp;	break;
			case SystemLanguage.Chinese :	language = Language.Chinese;	break;
			case SystemLanguage.Vietnamese :	language = Language.Vietnamese;	break;
			default:	language = Language.English;	break;
			}
			
			vivration = 1;
			bgm = 1;
			soundEffect = 1;
			graphicsSetUp = 1;
			choice_camp_pop =  0;
			rating_pop = 0;
			// Saves the defaults, which also sets inited, so this branch runs only once.
			SaveForPrefs();
		}

		if(Debug.isDebugBuild)
		{
			Debug.Log( "language : " + language );
			Debug.Log( "vivration : " + vivration );
			Debug.Log( "bgm : " + bgm );
			Debug.Log( "soundEffect : " + soundEffect );
			Debug.Log( "graphicsSetUp : " + graphicsSetUp );
		}
	}
	
	/// <summary>
	/// Loader pattern shared by every table: skip if already loaded, log and return on a missing
	/// asset, decrypt into the shared buffer, read a row count, then build each row by walking the
	/// cursor, and finally release the buffer.
	/// </summary>
	public static void LoadFighter(TextAsset text) {
		// Returns at once when the table is already loaded, so a second call never re-reads the
		// asset.
		if (fighter != null) {
			if(Debug.isDebugBuild) Debug.Log ("TableMgr : fighter is already loaded");
			return;
		}
		// UnityEngine.Object's bool conversion is false for a null or destroyed object, which
		// covers a Resources.Load miss and a failed cast to TextAsset.
		if (text) {
			if(Debug.isDebugBuild) Debug.Log (text.name);
		} else {
			Debug.Log ("fighter Loading Error!!");
			return;
		}
		
		// A wrong key or an unencrypted asset normally fails the PKCS7 padding check and throws
		// before fighter is assigned, leaving it null.
		currentByteArr = Decrypt (text.bytes, KeyData ());
		
		int idx = 0;

		/*---[          start                      ]---*/
		Int16 tableCount = ByteToInt16 (idx);				idx += 2;
		// The count is a signed 16-bit value, so a table holds at most 32767 rows. Rows are stored
		// by position i, which is how callers index them.
		fighter = new Fighter[tableCount];
		for (int i = 0; i < tableCount; i++) {
			// This leading short is read only to move the cursor past it. The row's key comes from
			// the Index column instead.
			Int16 tempIndex = ShortAtOffset (ref idx);
			// Object initializers assign in source order, and that is what walks the cursor
			// through the columns left to right. Reordering any assignment shifts every later
			// field.
			fighter[i] = new Fighter {
				Index = IntAtOffset (ref idx),
				Group = ShortAtOffset (ref idx),
				Model = StringAtOffset (ref idx),
				Grade = ShortAtOffset (ref idx),
				HP = IntAtOffset (ref idx),
				TopSpeed = IntAtOffset (ref idx),
				TurnRate = IntAtOffset (ref idx),
				Avoidability = IntAtOffset (ref idx),
				WingType = ShortAtOffset (ref idx),
				GunLoad = ShortAtOffset (ref idx),
				GunModel = StringAtOffset (ref idx),
				BulletLoad = IntAtOffset (ref idx),
				BulletAccuracy = IntAtOffset (ref idx),
				BulletDPower = IntAtOffset (ref idx),
				RateOfFire = ShortAtOffset (ref idx),
				BulletReloadTime = ShortAtOffset (ref idx),
				BulletRange = IntAtOffset (ref idx),
				BulletCost = IntAtOffset (ref idx),
				UnlockPriceType = IntAtOffset (ref idx),
				UnlockPriceValue = IntAtOffset (ref idx),
				FireModel = StringAtOffset (ref idx),
				FireLoad = IntAtOffset (ref idx),
				FireAccuracy = IntAtOffset (ref idx),
				FireDPower = IntAtOffset (ref idx),
				FireRateOfFire = ShortAtOffset (ref idx),
				FireReloadTime = ShortAtOffset (ref idx),
				FireRange = IntAtOffset (ref idx),
				FireCost = IntAtOffset (ref idx),
				BomModel = StringAtOffset(ref idx),
				BombLoad = IntAtOffset(ref idx),
				BombAccuracy = IntAtOffset(ref idx),
				BombDPower = IntAtOffset(ref idx),
				BombDRadius = IntAtOffset(ref idx),
				BombCoolTime = ShortAtOffset(ref idx)/1000.0f,
				BombCost = ShortAtOffset (ref idx),
				RocketModel = StringAtOffset(ref idx),
				RocketLoad = ShortAtOffset(ref idx),
				RocketAccuracy = IntAtOffset(ref idx),
				RocketDPower = IntAtOffset(ref idx),
				RocketDRadius = IntAtOffset(ref idx),
				RocketCoolTime = ShortAtOffset(ref idx)/1000.0f,
				RocketRange = IntAtOffset(ref idx),
				RocketCost = IntAtOffset (ref idx),
				FlechetteLoad = IntAtOffset (ref idx),
				FlechAccuracy = IntAtOffset (ref idx),
				FlechDPower = IntAtOffset (ref idx),
				FlechDRadius = IntAtOffset (ref idx),
				FlechCoolTime = ShortAtOffset(ref idx)/1000.0f,
				FlechCost = IntAtOffset (ref idx),
				GunFireEffect = ShortAtOffset (ref idx),
				GunBulletEffect = ShortAtOffset (ref idx),
				GunFireSound = ShortAtOffset (ref idx),
				GunBulletSound = ShortAtOffset (ref idx),
				FireBulletEffect = ShortAtOffset (ref idx),
				FireFireEffect = ShortAtOffset (ref idx),
				FireFireSound = ShortAtOffset (ref idx),
				FireBulletSound = ShortAtOffset (ref idx),
				RoketFireEffect = ShortAtOffset (ref idx),
				RoketBulletEffect = ShortAtOffset (ref idx),
				RoketHitEffect = ShortAtOffset (ref idx),
				RoketFireSound = ShortAtOffset (ref idx),
				RoketBulletSound = ShortAtOffset (ref idx),
				RoketHitSound = ShortAtOffset (ref idx),
				BombFireEffect = ShortAtOffset (ref idx),
				BombBulletEffect = ShortAtOffset (ref idx),
				BombHitEffect = ShortAtOffset (ref idx),
				BombFireSound = ShortAtOffset (ref idx),
				BombBulletSound = ShortAtOffset (ref idx),
				BombHitSound = ShortAtOffset (ref idx),
				TopSpeedUI = ShortAtOffset (ref idx),
				MaxHp = ShortAtOffset (ref idx),
				MaxTopSpeed = ShortAtOffset (ref idx),
				MaxBulletLoad = ShortAtOffset (ref idx),
				MaxBulletDPower = ShortAtOffset (ref idx),
				MaxRocketLoad = ShortAtOffset (ref idx),
				MaxRocketDPower = ShortAtOffset (ref idx),
				MaxRocketDRadius = ShortAtOffset (ref idx),
				MaxBombLoad = ShortAtOffset (ref idx),
				MaxBombDPower = ShortAtOffset (ref idx),
				MaxBombDRadius = ShortAtOffset (ref idx),
				MaxFireLoad = ShortAtOffset (ref idx),
				MaxFireDPower = ShortAtOffset (ref idx),
				MaxFireRateOfFire = ShortAtOffset (ref idx),
				MaxResearch = ShortAtOffset (ref idx)
			};
			// Logs each model name in debug builds only.
			if(Debug.isDebugBuild) Debug.Log (fighter [i].Model);
		}
		// Drops the shared decrypted buffer. The cursor helpers cannot read table bytes until the
		// next loader sets it again.
		currentByteArr = null;
		// Only clears the local parameter. The caller's reference and Unity's resource cache are
		// not affected.
		text = null;
	}

	//  최고 비행 속도 UI 표시 관련
	 public static int Fighter_TopSpeedUI( int idx) {
		// Scales the table speed by 7.2 for display and truncates toward zero, so 125 gives 900.
		// idx is not range-checked.
		return (int)(fighter[idx].TopSpeed * 7.2f);
	}

	/// <summary>
	/// Same loader pattern as LoadFighter. Nearly every column here is 4 bytes, so the layout must
	/// be maintained separately from the fighter table.
	/// </summary>
	public static void LoadFighterReinforce(TextAsset text) {
		if (fighterReinforce != null) {
			if(Debug.isDebugBuild) Debug.Log ("TableMgr : FighterReinforce is already loaded");
			return;
		}
		if (text) {
			if(Debug.isDebugBuild) Debug.Log (text.name);
		} else {
			Debug.Log ("FighterReinforce Loading Error!!");
			return;
		}
		currentByteArr = Decrypt (text.bytes, KeyData ());
		int idx = 0;
		
		/*---[          start                      ]---*/
		Int16 tableCount = ByteToInt16 (idx);				idx += 2;
		fighterReinforce = new FighterReinforce[tableCount];
		for (int i = 0; i < tableCount; i++) {
			Int16 tempIndex = ShortAtOffset(ref idx);
			// The cool times are 4-byte millisecond values divided by 1000, unlike the 2-byte
			// values in the fighter table.
			fighterReinforce [i] = new FighterReinforce(){
				ItemID = IntAtOffset(ref idx),
				Fee = ShortAtOffset(ref idx),
				RType = ShortAtOffset(ref idx),
				RLevel = IntAtOffset(ref idx),
				HP = IntAtOffset (ref idx),
				TopSpeed = IntAtOffset (ref idx),
				TurnRate = ShortAtOffset (ref idx),
				Avoidability = ShortAtOffset (ref idx),
				WingType = ShortAtOffset (ref idx),
				GunLoad = ShortAtOffset(ref idx),
				GunModel = StringAtOffset(ref idx),
				BulletLoad = IntAtOffset (ref idx),
				BulletAccuracy = IntAtOffset (ref idx),
				BulletDPower = IntAtOffset (ref idx),
				RateOfFire = IntAtOffset (ref idx),
				BulletReloadTime = IntAtOffset (ref idx),
				BulletRange = IntAtOffset (ref idx),
				BulletCost = IntAtOffset (ref idx),
				FireModel = IntAtOffset (ref idx),
				FireLoad = IntAtOffset (ref idx),
				FireAccuracy = IntAtOffset (ref idx),
				FireDPower = IntAtOffset (ref idx),
				FireRateOfFire = IntAtOffset (ref idx),
				FireReloadTime = IntAtOffset (ref idx),
				FireRange = IntAtOffset (ref idx),
				FireCost = IntAtOffset (ref idx),
				BomModel = IntAtOffset(ref idx),
				BombLoad = IntAtOffset(ref idx),
				BombAccuracy = IntAtOffset(ref idx),
				BombDPower = IntAtOffset(ref idx),
				BombDRadius = IntAtOffset(ref idx),
				BombCoolTime = IntAtOffset(ref idx)/1000.0f,
				BombRange = IntAtOffset(ref idx),
				BombCost = IntAtOffset(ref idx),
				RocketModel = IntAtOffset(ref idx),
				RocketLoad = IntAtOffset(ref idx),
				RocketAccuracy = IntAtOffset(ref idx),
				RocketDPower = IntAtOffset(ref idx),
				RocketDRadius = IntAtOffset(ref idx),
				RocketCoolTime = IntAtOffset(ref idx)/1000.0f,
				RocketRange = IntAtOffset(ref idx),
				RocketCost = IntAtOffset (ref idx),
				FlechetteLoad = IntAtOffset (ref idx),
				FlechAccuracy = IntAtOffset (ref idx),
				FlechDPower = IntAtOffset (ref idx),
				FlechDRadius = IntAtOffset (ref idx),
				FlechRange = IntAtOffset (ref idx),
				FlechCoolTime = IntAtOffset(ref idx)/1000.0f,
				FlechCost = IntAtOffset (ref idx)
			};				
		}
		currentByteArr = null;
		text = null;
	}	

	/// <summary>
	/// Same loader pattern. The Weapon1 column is 2 bytes and Weapon2 is 4, and this must match the
	/// file.
	/// </summary>
	public static void LoadNPC(TextAsset text) {
		if (npc != null) {
			if(Debug.isDebugBuild) Debug.Log ("TableMgr : npc is already loaded");
			return;
		}
		if (text) {
			if(Debug.isDebugBuild) Debug.Log (text.name);
		} else {
			Debug.Log ("npc Loading Error!!");
			return;
		}
		currentByteArr = Decrypt (text.bytes, KeyData ());
		int idx = 0;
		
		/*---[          start                      ]---*/
		Int16 tableCount = ByteToInt16 (idx);				idx += 2;
		npc = new NPC[tableCount];
		for (int i = 0; i < tableCount; i++) {
			Int16 tempIndex = ShortAtOffset(ref idx);
			// The three time columns are milliseconds, converted to seconds by dividing by 1000.
			npc [i] = new NPC(){
				Index = IntAtOffset(ref idx),
				UnitName = StringAtOffset(ref idx),
				Class = ShortAtOffset(ref idx),
				Group = ShortAtOffset(ref idx),
				Location = ShortAtOffset(ref idx),
				HP = IntAtOffset(ref idx),
				MoveSpeed = IntAtOffset(ref idx),
				Weapon1 = ShortAtOffset(ref idx),
				Weapon2 = IntAtOffset(ref idx),
				W1Accuracy = IntAtOffset (ref idx),
				W1DPower = IntAtOffset (ref idx),
				W1DRadius = IntAtOffset (ref idx),
				W1RateOfFire = IntAtOffset (ref idx),
				W1CoolTime = IntAtOffset (ref idx)/1000.0f,
				W1Range = IntAtOffset (ref idx),
				W2Accuracy = IntAtOffset (ref idx),
				W2DPower = IntAtOffset (ref idx),
				W2DRadius = IntAtOffset (ref idx),
				W2RateOfFire = IntAtOffset (ref idx),
				W2CoolTime = IntAtOffset (ref idx)/1000.0f,
				W2Range = IntAtOffset (ref idx),
				DScore = IntAtOffset (ref idx),
				DieEffect = ShortAtOffset (ref idx),
				DieSound = ShortAtOffset (ref idx),
				AfterEffect = ShortAtOffset (ref idx),
				SplashDamage = IntAtOffset (ref idx),
				SplashRadius = IntAtOffset (ref idx),
				SplashTime = IntAtOffset (ref idx)/1000.0f
			};
			
		}
		currentByteArr = null;
		text = null;
	}
	/// <summary>
	/// Same loader pattern for the six-column weapon presentation rows.
	/// </summary>
	public static void LoadNPCWeapon(TextAsset text) {
		if (npcWeapon != null) {
			if(Debug.isDebugBuild) Debug.Log ("TableMgr : NPC_Weapon is already loaded");
			return;
		}
		if (text) {
			if(Debug.isDebugBuild) Debug.Log (text.name);
		} else {
			Debug.Log ("npc Loading Error!!");
			return;
		}
		currentByteArr = Decrypt (text.bytes, KeyData ());
		int idx = 0;
		
		/*---[          start                      ]---*/
		Int16 tableCount = ByteToInt16 (idx);				idx += 2;
		npcWeapon = new NPC_Weapon[tableCount];
		for (int i = 0; i < tableCount; i++) {
			Int16 tempIndex = ShortAtOffset(ref idx);
			npcWeapon [i] = new NPC_Weapon(){
				Index = IntAtOffset(ref idx),
				AttackDirection = ShortAtOffset(ref idx),
				FireEffectLink = ShortAtOffset(ref idx),
				BulletEffect = ShortAtOffset(ref idx),
				FireSound = ShortAtOffset(ref idx),
				BulletSound = ShortAtOffset(ref idx)
			};
			
		}
		currentByteArr = null;
		text = null;
	}
	/// <summary>
	/// Same loader pattern. Titles are read in the language order declared in Episode.
	/// </summary>
	public static void LoadEpisode(TextAsset text) {
		if (episode != null) {
			if(Debug.isDebugBuild) Debug.Log ("TableMgr : Episode is already loaded");
			return;
		}
		if (text) {
			if(Debug.isDebugBuild) Debug.Log (text.name);
		} else {
			Debug.Log ("Episode Loading Error!!");
			return;
		}
		currentByteArr = Decrypt (text.bytes, KeyData ());
		int idx = 0;
		/*---[          start                      ]---*/
		Int16 tableCount = ByteToInt16 (idx);				idx += 2;
		episode = new Episode[tableCount];
		for (int i = 0; i < tableCount; i++) {
			Int16 tempIndex = ShortAtOffset(ref idx);
			episode [i] = new Episode(){
				Index = IntAtOffset(ref idx),
				EpiGroup = ShortAtOffset(ref idx),
				EpiSodeNo = ShortAtOffset(ref idx),
				PreEpisode = ShortAtOffset(ref idx),
				AccessFee_Gold = IntAtOffset(ref idx),
				AccessFee_M = IntAtOffset(ref idx),
				AccessFee_Ad = IntAtOffset(ref idx),
				EpiTitle_Korean = StringAtOffset(ref idx),
				EpiTitle_English = StringAtOffset(ref idx),
				EpiTitle_Spanish = StringAtOffset(ref idx),
				EpiTitle_Portuguese = StringAtOffset(ref idx),
				EpiTitle_Russian = StringAtOffset(ref idx),
				EpiTitle_French = StringAtOffset(ref idx),
				EpiTitle_German = StringAtOffset(ref idx),
				EpiTitle_Italian = StringAtOffset(ref idx),
				EpiTitle_Turkish = StringAtOffset(ref idx),
				EpiTitle_Taiwanese = StringAtOffset(ref idx),
				EpiTitle_Japanese = StringAtOffset(ref idx),
				EpiTitle_Temp = StringAtOffset(ref idx),
				EpiTitle_Chinese = StringAtOffset(ref idx),
				EpiTitle_Vietnamese = StringAtOffset(ref idx),
				EpiTitle_Hindi = StringAtOffset(ref idx)
			};
		}
		currentByteArr = null;
		text = null;
	}
	/// <summary>
	/// Returns the episode title for the current language. episode must already be loaded, and idx
	/// is not range-checked.
	/// </summary>
	public static string EpisodeGetText(int idx)
	{
		// Loads text_ui when needed. This does not load the episode table.
		if( text_ui == null )
			LoadTexUI(Resources.Load(PATH_TEXT_UI) as TextAsset);
		switch (language) {
		case Language.Korean :	return episode[idx].EpiTitle_Korean;
		case Language.English :	return episode[idx].EpiTitle_English;
		case Language.Spanish :	return episode[idx].EpiTitle_Spanish;
		case Language.Portuguese :	return episode[idx].EpiTitle_Portuguese;
		case Language.Russian :	return episode[idx].EpiTitle_Russian;
		case Language.French :	return episode[idx].EpiTitle_French;
		case Language.German :	return episode[idx].EpiTitle_German;
		case Language.Italian :	return episode[idx].EpiTitle_Italian;
		case Language.Turkish :	return episode[idx].EpiTitle_Turkish;
		case Language.Indonesian :	return episode[idx].EpiTitle_Taiwanese;
		case Language.Japanese :	return episode[idx].EpiTitle_Japanese;
		case Language.Temp :	return episode[idx].EpiTitle_Temp;
		case Language.Chinese :	return episode[idx].EpiTitle_Chinese;
		case Language.Vietnamese :	return episode[idx].EpiTitle_Vietnamese;
		case Language.Hindi :	return episode[idx].EpiTitle_Hindi;
		// Reached for a language value outside the enum, such as a stored 0.
		default: return string.Empty;
		}
	}
	
	/// <summary>
	/// Same loader pattern. The reward item ids are read after the initializer finishes, because
	/// they sit at the end of each row.
	/// </summary>
	public static void LoadMission(TextAsset text) {
		if (mission != null) {
			if(Debug.isDebugBuild) Debug.Log ("TableMgr : Mission is already loaded");
			return;
		}
		if (text) {
			if(Debug.isDebugBuild) Debug.Log (text.name);
		} else {
			Debug.Log ("Mission Loading Error!!");
			return;
		}
		currentByteArr = Decrypt (text.bytes, KeyData ());
		int idx = 0;
		/*---[          start                      ]---*/
		Int16 tableCount = ByteToInt16 (idx);				idx += 2;
		mission = new Mission[tableCount];
		for (int i = 0; i < tableCount; i++) {
			Int16 tempIndex = ShortAtOffset(ref idx);
			mission [i] = new Mission(){
				Index = IntAtOffset(ref idx),
				EpisodeNo = ShortAtOffset(ref idx),
				MissionNo = ShortAtOffset(ref idx),
				NextMission = StringAtOffset(ref idx),
				DifficultyLevel = ShortAtOffset(ref idx),
				AccessFee_M = IntAtOffset(ref idx),
				ClearRewardG1 = IntAtOffset(ref idx),
				ClearRewardM1 = IntAtOffset(ref idx),
				ClearRewardStar1 = IntAtOffset(ref idx),
				FailPenaltyStar1 = IntAtOffset(ref idx),
				LimitedTime = IntAtOffset(ref idx),
				Move_OnOff = ShortAtOffset(ref idx),
				Move_TotalPoint = IntAtOffset (ref idx),
				Move_SucCondition = IntAtOffset (ref idx),
				Kill_OnOff = ShortAtOffset (ref idx),
				Kill_TgGroup1 = StringAtOffset (ref idx),
				Kill_TgGroup1HP = StringAtOffset (ref idx),
				Kill_TotalTarget1 = IntAtOffset (ref idx),
				Kill_SucCondition1 = IntAtOffset (ref idx),
				Kill_TgGroup2 = StringAtOffset (ref idx),
				Kill_TgGroup2HP = StringAtOffset (ref idx),
				Kill_TotalTarget2 = IntAtOffset (ref idx),
				Kill_SucCondition2 = IntAtOffset (ref idx),
				Kill_TgGroup3 = StringAtOffset (ref idx),
				Kill_TgGroup3HP = StringAtOffset (ref idx),
				Kill_TotalTarget3 = IntAtOffset (ref idx),
				Kill_SucCondition3 = IntAtOffset (ref idx),
				Score_OnOff = ShortAtOffset (ref idx),
				Score_SucCondition = IntAtOffset (ref idx),
				Protect_OnOff = ShortAtOffset (ref idx),
				Protect_TgGroup1 = StringAtOffset (ref idx),
				Protect_TgGroup1HP = StringAtOffset (ref idx),
				Protect_TotalTarget1 = IntAtOffset (ref idx),
				Protect_SucCondition1 = IntAtOffset (ref idx),
				Protect_TgGroup2 = StringAtOffset (ref idx),
				Protect_TgGroup2HP = StringAtOffset (ref idx),
				Protect_TotalTarget2 = IntAtOffset (ref idx),
				Protect_SucCondition2 = IntAtOffset (ref idx),
				Protect_TgGroup3 = StringAtOffset (ref idx),
				Protect_TgGroup3HP = StringAtOffset (ref idx),
				Protect_TotalTarget3 = IntAtOffset (ref idx),
				Protect_SucCondition3 = IntAtOffset (ref idx),
				Mission_Text = IntAtOffset (ref idx),
				Mission_Spot = IntAtOffset (ref idx),
				Mission_Terrain = IntAtOffset (ref idx),
				Mission_MiniTerrain = StringAtOffset (ref idx),
				DropItem_ItemIndex = StringAtOffset (ref idx),
				DropItem_Count = StringAtOffset (ref idx),
				DropItem_NPC = StringAtOffset (ref idx),
				Mission_skybox = ShortAtOffset (ref idx),
				Reward_Gacha = ShortAtOffset (ref idx)
			};
			// Reads MAX_ITEM ints, the final columns of the row.
			for (int j = 0; j < mission[i].Items.Length; j++)
			{
				mission[i].Items[j] = IntAtOffset(ref idx);
			}
		}
		currentByteArr = null;
		text = null;
	}
	
	/// <summary>
	/// Same loader pattern, reading nine strings per language across all fifteen language columns.
	/// </summary>
	public static void LoadMissionText(TextAsset text) {
		if (mission_text != null) {
			if(Debug.isDebugBuild) Debug.Log ("TableMgr : Mission_Text is already loaded");
			return;
		}
		if (text) {
			if(Debug.isDebugBuild) Debug.Log (text.name);
		} else {
			Debug.Log ("Mission_Text Loading Error!!");
			return;
		}
		currentByteArr = Decrypt (text.bytes, KeyData ());
		int idx = 0;
		/*---[          start                      ]---*/
		Int16 tableCount = ByteToInt16 (idx);				idx += 2;
		mission_text = new Mission_Text[tableCount];
		for (int i = 0; i < tableCount; i++) {
			Int16 tempIndex = ShortAtOffset(ref idx);
			mission_text [i] = new Mission_Text(){
				Index = IntAtOffset(ref idx),
				MissOrder_Korean = StringAtOffset(ref idx),
				MissTitle_Korean = StringAtOffset(ref idx),
				MissStory_Korean = StringAtOffset(ref idx),
				MissDesc_Korean = StringAtOffset(ref idx),
				MissClear1_Korean = StringAtOffset(ref idx),
				MissClear2_Korean = StringAtOffset(ref idx),
				MissClear3_Korean = StringAtOffset(ref idx),
				MissClear4_Korean = StringAtOffset(ref idx),
				MissClear5_Korean = StringAtOffset(ref idx),
				MissOrder_English = StringAtOffset(ref idx),
				MissTitle_English = StringAtOffset(ref idx),
				MissStory_English = StringAtOffset(ref idx),
				MissDesc_English = StringAtOffset(ref idx),
				MissClear1_English = StringAtOffset(ref idx),
				MissClear2_English = StringAtOffset(ref idx),
				MissClear3_English = StringAtOffset(ref idx),
				MissClear4_English = StringAtOffset(ref idx),
				MissClear5_English = StringAtOffset(ref idx),
				MissOrder_Spanish = StringAtOffset(ref idx),
				MissTitle_Spanish = StringAtOffset(ref idx),
				MissStory_Spanish = StringAtOffset(ref idx),
				MissDesc_Spanish = StringAtOffset(ref idx),
				MissClear1_Spanish = StringAtOffset(ref idx),
				MissClear2_Spanish = StringAtOffset(ref idx),
				MissClear3_Spanish = StringAtOffset(ref idx),
				MissClear4_Spanish = StringAtOffset(ref idx),
				MissClear5_Spanish = StringAtOffset(ref idx),
				MissOrder_Portuguese = StringAtOffset(ref idx),
				MissTitle_Portuguese = StringAtOffset(ref idx),
				MissStory_Portuguese = StringAtOffset(ref idx),
				MissDesc_Portuguese = StringAtOffset(ref idx),
				MissClear1_Portuguese = StringAtOffset(ref idx),
				MissClear2_Portuguese = StringAtOffset(ref idx),
				MissClear3_Portuguese = StringAtOffset(ref idx),
				MissClear4_Portuguese = StringAtOffset(ref idx),
				MissClear5_Portuguese = StringAtOffset(ref idx),
				MissOrder_Russian = StringAtOffset(ref idx),
				MissTitle_Russian = StringAtOffset(ref idx),
				MissStory_Russian = StringAtOffset(ref idx),
				MissDesc_Russian = StringAtOffset(ref idx),
				MissClear1_Russian = StringAtOffset(ref idx),
				MissClear2_Russian = StringAtOffset(ref idx),
				MissClear3_Russian = StringAtOffset(ref idx),
				MissClear4_Russian = StringAtOffset(ref idx),
				MissClear5_Russian = StringAtOffset(ref idx),
				MissOrder_French = StringAtOffset(ref idx),
				MissTitle_French = StringAtOffset(ref idx),
				MissStory_French = StringAtOffset(ref idx),
				MissDesc_French = StringAtOffset(ref idx),
				MissClear1_French = StringAtOffset(ref idx),
				MissClear2_French = StringAtOffset(ref idx),
				MissClear3_French = StringAtOffset(ref idx),
				MissClear4_French = StringAtOffset(ref idx),
				MissClear5_French = StringAtOffset(ref idx),
				MissOrder_German = StringAtOffset(ref idx),
				MissTitle_German = StringAtOffset(ref idx),
				MissStory_German = StringAtOffset(ref idx),
				MissDesc_German = StringAtOffset(ref idx),
				MissClear1_German = StringAtOffset(ref idx),
				MissClear2_German = StringAtOffset(ref idx),
				MissClear3_German = StringAtOffset(ref idx),
				MissClear4_German = StringAtOffset(ref idx),
				MissClear5_German = StringAtOffset(ref idx),
				MissOrder_Italian = StringAtOffset(ref idx),
				MissTitle_Italian = StringAtOffset(ref idx),
				MissStory_Italian = StringAtOffset(ref idx),
				MissDesc_Italian = StringAtOffset(ref idx),
				MissClear1_Italian = StringAtOffset(ref idx),
				MissClear2_Italian = StringAtOffset(ref idx),
				MissClear3_Italian = StringAtOffset(ref idx),
				MissClear4_Italian = StringAtOffset(ref idx),
				MissClear5_Italian = StringAtOffset(ref idx),
				MissOrder_Turkish = StringAtOffset(ref idx),
				MissTitle_Turkish = StringAtOffset(ref idx),
				MissStory_Turkish = StringAtOffset(ref idx),
				MissDesc_Turkish = StringAtOffset(ref idx),
				MissClear1_Turkish = StringAtOffset(ref idx),
				MissClear2_Turkish = StringAtOffset(ref idx),
				MissClear3_Turkish = StringAtOffset(ref idx),
				MissClear4_Turkish = StringAtOffset(ref idx),
				MissClear5_Turkish = StringAtOffset(ref idx),
				MissOrder_Taiwanese = StringAtOffset(ref idx),
				MissTitle_Taiwanese = StringAtOffset(ref idx),
				MissStory_Taiwanese = StringAtOffset(ref idx),
				MissDesc_Taiwanese = StringAtOffset(ref idx),
				MissClear1_Taiwanese = StringAtOffset(ref idx),
				MissClear2_Taiwanese = StringAtOffset(ref idx),
				MissClear3_Taiwanese = StringAtOffset(ref idx),
				MissClear4_Taiwanese = StringAtOffset(ref idx),
				MissClear5_Taiwanese = StringAtOffset(ref idx),
				MissOrder_Japanese = StringAtOffset(ref idx),
				MissTitle_Japanese = StringAtOffset(ref idx),
				MissStory_Japanese = StringAtOffset(ref idx),
				MissDesc_Japanese = StringAtOffset(ref idx),
				MissClear1_Japanese = StringAtOffset(ref idx),
				MissClear2_Japanese = StringAtOffset(ref idx),
				MissClear3_Japanese = StringAtOffset(ref idx),
				MissClear4_Japanese = StringAtOffset(ref idx),
				MissClear5_Japanese = StringAtOffset(ref idx),
				MissOrder_Temp = StringAtOffset(ref idx),
				MissTitle_Temp = StringAtOffset(ref idx),
				MissStory_Temp = StringAtOffset(ref idx),
				MissDesc_Temp = StringAtOffset(ref idx),
				MissClear1_Temp = StringAtOffset(ref idx),
				MissClear2_Temp = StringAtOffset(ref idx),
				MissClear3_Temp = StringAtOffset(ref idx),
				MissClear4_Temp = StringAtOffset(ref idx),
				MissClear5_Temp = StringAtOffset(ref idx),
				MissOrder_Chinese = StringAtOffset(ref idx),
				MissTitle_Chinese = StringAtOffset(ref idx),
				MissStory_Chinese = StringAtOffset(ref idx),
				MissDesc_Chinese = StringAtOffset(ref idx),
				MissClear1_Chinese = StringAtOffset(ref idx),
				MissClear2_Chinese = StringAtOffset(ref idx),
				MissClear3_Chinese = StringAtOffset(ref idx),
				MissClear4_Chinese = StringAtOffset(ref idx),
				MissClear5_Chinese = StringAtOffset(ref idx),
				MissOrder_Vietnamese = StringAtOffset(ref idx),
				MissTitle_Vietnamese = StringAtOffset(ref idx),
				MissStory_Vietnamese = StringAtOffset(ref idx),
				MissDesc_Vietnamese = StringAtOffset(ref idx),
				MissClear1_Vietnamese = StringAtOffset(ref idx),
				MissClear2_Vietnamese = StringAtOffset(ref idx),
				MissClear3_Vietnamese = StringAtOffset(ref idx),
				MissClear4_Vietnamese = StringAtOffset(ref idx),
				MissClear5_Vietnamese = StringAtOffset(ref idx),
				MissOrder_Hindi = StringAtOffset(ref idx),
				MissTitle_Hindi = StringAtOffset(ref idx),
				MissStory_Hindi = StringAtOffset(ref idx),
				MissDesc_Hindi = StringAtOffset(ref idx),
				MissClear1_Hindi = StringAtOffset(ref idx),
				MissClear2_Hindi = StringAtOffset(ref idx),
				MissClear3_Hindi = StringAtOffset(ref idx),
				MissClear4_Hindi = StringAtOffset(ref idx),
				MissClear5_Hindi = StringAtOffset(ref idx)
			};
			
		}
		currentByteArr = null;
		text = null;
	}
	/// <summary>
	/// Returns the order text for a mission text row in the current language, or an empty string
	/// when idx is outside the array. mission_text must already be loaded.
	/// </summary>
	public static string MissionText_MissOrder(int idx) {
		// Only ensures that text_ui is loaded. The mission_text table is not touched here.
		if( text_ui == null )
			LoadTexUI(Resources.Load(PATH_TEXT_UI) as TextAsset);
		
		// Accepts positions 0 to Length - 1 only, so negative and too-large indexes fall through
		// to the empty result.
		if( -1 < idx && idx < mission_text.Length)
		{
		switch (language) {
		case Language.Korean :	return mission_text [idx].MissOrder_Korean;
		case Language.English :	return mission_text [idx].MissOrder_English;
		case Language.Spanish :	return mission_text [idx].MissOrder_Spanish;
		case Language.Portuguese :	return mission_text [idx].MissOrder_Portuguese;
		case Language.Russian :	return mission_text [idx].MissOrder_Russian;
		case Language.French :	return mission_text [idx].MissOrder_French;
		case Language.German :	return mission_text [idx].MissOrder_German;
		case Language.Italian :	return mission_text [idx].MissOrder_Italian;
		case Language.Turkish :	return mission_text [idx].MissOrder_Turkish;
		// Indonesian reads the Taiwanese column, as in every getter in this class.
		case Language.Indonesian :	return mission_text [idx].MissOrder_Taiwanese;
		case Language.Japanese :	return mission_text [idx].MissOrder_Japanese;
		case Language.Temp :	return mission_text [idx].MissOrder_Temp;
		case Language.Chinese :	return mission_text [idx].MissOrder_Chinese;
		case Language.Vietnamese :	return mission_text [idx].MissOrder_Vietnamese;
		case Language.Hindi :	return mission_text [idx].MissOrder_Hindi;
		}
		}
		// Also returned for a language value the switch does not list.
		return string.Empty;
	}
	/// <summary>
	/// Same lookup and range rule as MissionText_MissOrder, for the title column.
	/// </summary>
	public static string MissionText_MissTitle(int idx) {
		if( text_ui == null )
			LoadTexUI(Resources.Load(PATH_TEXT_UI) as TextAsset);
		
		if( -1 < idx && idx < mission_text.Length)
		{
		switch (language) {
		case Language.Korean :	return mission_text [idx].MissTitle_Korean;
		case Language.English :	return mission_text [idx].MissTitle_English;
		case Language.Spanish :	return mission_text [idx].MissTitle_Spanish;
		case Language.Portuguese :	return mission_text [idx].MissTitle_Portuguese;
		case Language.Russian :	return mission_text [idx].MissTitle_Russian;
		case Language.French :	return mission_text [idx].MissTitle_French;
		case Language.German :	return mission_text [idx].MissTitle_German;
		case Language.Italian :	return mission_text [idx].MissTitle_Italian;
		case Language.Turkish :	return mission_text [idx].MissTitle_Turkish;
		case Language.Indonesian :	return mission_text [idx].MissTitle_Taiwanese;
		case Language.Japanese :	return mission_text [idx].MissTitle_Japanese;
		case Language.Temp :	return mission_text [idx].MissTitle_Temp;
		case Language.Chinese :	return mission_text [idx].MissTitle_Chinese;
		case Language.Vietnamese :	return mission_text [idx].MissTitle_Vietnamese;
		case Language.Hindi :	return mission_text [idx].MissTitle_Hindi;
		}
		}
		return string.Empty;
	}
	/// <summary>
	/// Same lookup and range rule, for the story column.
	/// </summary>
	public static string MissionText_MissStory(int idx) {
		if( text_ui == null )
			LoadTexUI(Resources.Load(PATH_TEXT_UI) as TextAsset);
		
		if( -1 < idx && idx < mission_text.Length)
		{
		switch (language) {
		case Language.Korean :	return mission_text [idx].MissStory_Korean;
		case Language.English :	return mission_text [idx].MissStory_English;
		case Language.Spanish :	return mission_text [idx].MissStory_Spanish;
		case Language.Portuguese :	return mission_text [idx].MissStory_Portuguese;
		case Language.Russian :	return mission_text [idx].MissStory_Russian;
		case Language.French :	return mission_text [idx].MissStory_French;
		case Language.German :	return mission_text [idx].MissStory_German;
		case Language.Italian :	return mission_text [idx].MissStory_Italian;
		case Language.Turkish :	return mission_text [idx].MissStory_Turkish;
		case Language.Indonesian :	return mission_text [idx].MissStory_Taiwanese;
		case Language.Japanese :	return mission_text [idx].MissStory_Japanese;
		case Language.Temp :	return mission_text [idx].MissStory_Temp;
		case Language.Chinese :	return mission_text [idx].MissStory_Chinese;
		case Language.Vietnamese :	return mission_text [idx].MissStory_Vietnamese;
		case Language.Hindi :	return mission_text [idx].MissStory_Hindi;
		}
		}
		return string.Empty;
	}
	/// <summary>
	/// Same lookup and range rule, for the detail description column.
	/// </summary>
	public static string MissionText_MissDesc(int idx) {
		if( text_ui == null )
			LoadTexUI(Resources.Load(PATH_TEXT_UI) as TextAsset);
		
		if( -1 < idx && idx < mission_text.Length)
		{
		switch (language) {
		case Language.Korean :	return mission_text [idx].MissDesc_Korean;
		case Language.English :	return mission_text [idx].MissDesc_English;
		case Language.Spanish :	return mission_text [idx].MissDesc_Spanish;
		case Language.Portuguese :	return mission_text [idx].MissDesc_Portuguese;
		case Language.Russian :	return mission_text [idx].MissDesc_Russian;
		case Language.French :	return mission_text [idx].MissDesc_French;
		case Language.German :	return mission_text [idx].MissDesc_German;
		case Language.Italian :	return mission_text [idx].MissDesc_Italian;
		case Language.Turkish :	return mission_text [idx].MissDesc_Turkish;
		case Language.Indonesian :	return mission_text [idx].MissDesc_Taiwanese;
		case Language.Japanese :	return mission_text [idx].MissDesc_Japanese;
		case Language.Temp :	return mission_text [idx].MissDesc_Temp;
		case Language.Chinese :	return mission_text [idx].MissDesc_Chinese;
		case Language.Vietnamese :	return mission_text [idx].MissDesc_Vietnamese;
		case Language.Hindi :	return mission_text [idx].MissDesc_Hindi;
		}
		}
		return string.Empty;
	}
	/// <summary>
	/// Same lookup and range rule, for the first clear-condition column.
	/// </summary>
	public static string MissionText_MissClear1(int idx) {
		if( text_ui == null )
			LoadTexUI(Resources.Load(PATH_TEXT_UI) as TextAsset);
		
		if( -1 < idx && idx < mission_text.Length)
		{
		switch (language) {
		case Language.Korean :	return mission_text [idx].MissClear1_Korean;
		case Language.English :	return mission_text [idx].MissClear1_English;
		case Language.Spanish :	return mission_text [idx].MissClear1_Spanish;
		case Language.Portuguese :	return mission_text [idx].MissClear1_Portuguese;
		case Language.Russian :	return mission_text [idx].MissClear1_Russian;
		case Language.French :	return mission_text [idx].MissClear1_French;
		case Language.German :	return mission_text [idx].MissClear1_German;
		case Language.Italian :	return mission_text [idx].MissClear1_Italian;
		case Language.Turkish :	return mission_text [idx].MissClear1_Turkish;
		case Language.Indonesian :	return mission_text [idx].MissClear1_Taiwanese;
		case Language.Japanese :	return mission_text [idx].MissClear1_Japanese;
		case Language.Temp :	return mission_text [idx].MissClear1_Temp;
		case Language.Chinese :	return mission_text [idx].MissClear1_Chinese;
		case Language.Vietnamese :	return mission_text [idx].MissClear1_Vietnamese;
		case Language.Hindi :	return mission_text [idx].MissClear1_Hindi;
		}
		}
		return string.Empty;
	}
	/// <summary>
	/// Same lookup and range rule, for the second clear-condition column.
	/// </summary>
	public static string MissionText_MissClear2(int idx) {
		if( text_ui == null )
			LoadTexUI(Resources.Load(PATH_TEXT_UI) as TextAsset);
		
		if( -1 < idx && idx < mission_text.Length)
		{
		switch (language) {
		case Language.Korean :	return mission_text [idx].MissClear2_Korean;
		case Language.English :	return mission_text [idx].MissClear2_English;
		case Language.Spanish :	return mission_text [idx].MissClear2_Spanish;
		case Language.Portuguese :	return mission_text [idx].MissClear2_Portuguese;
		case Language.Russian :	return mission_text [idx].MissClear2_Russian;
		case Language.French :	return mission_text [idx].MissClear2_French;
		case Language.German :	return mission_text [idx].MissClear2_German;
		case Language.Italian :	return mission_text [idx].MissClear2_Italian;
		case Language.Turkish :	return mission_text [idx].MissClear2_Turkish;
		case Language.Indonesian :	return mission_text [idx].MissClear2_Taiwanese;
		case Language.Japanese :	return mission_text [idx].MissClear2_Japanese;
		case Language.Temp :	return mission_text [idx].MissClear2_Temp;
		case Language.Chinese :	return mission_text [idx].MissClear2_Chinese;
		case Language.Vietnamese :	return mission_text [idx].MissClear2_Vietnamese;
		case Language.Hindi :	return mission_text [idx].MissClear2_Hindi;
		}
		}
		return string.Empty;
	}
	/// <summary>
	/// Same lookup and range rule, for the third clear-condition column.
	/// </summary>
	public static string MissionText_MissClear3(int idx) {
		if( text_ui == null )
			LoadTexUI(Resources.Load(PATH_TEXT_UI) as TextAsset);
		
		if( -1 < idx && idx < mission_text.Length)
		{
		switch (language) {
		case Language.Korean :	return mission_text [idx].MissClear3_Korean;
		case Language.English :	return mission_text [idx].MissClear3_English;
		case Language.Spanish :	return mission_text [idx].MissClear3_Spanish;
		case Language.Portuguese :	return mission_text [idx].MissClear3_Portuguese;
		case Language.Russian :	return mission_text [idx].MissClear3_Russian;
		case Language.French :	return mission_text [idx].MissClear3_French;
		case Language.German :	return mission_text [idx].MissClear3_German;
		case Language.Italian :	return mission_text [idx].MissClear3_Italian;
		case Language.Turkish :	return mission_text [idx].MissClear3_Turkish;
		case Language.Indonesian :	return mission_text [idx].MissClear3_Taiwanese;
		case Language.Japanese :	return mission_text [idx].MissClear3_Japanese;
		case Language.Temp :	return mission_text [idx].MissClear3_Temp;
		case Language.Chinese :	return mission_text [idx].MissClear3_Chinese;
		case Language.Vietnamese :	return mission_text [idx].MissClear3_Vietnamese;
		case Language.Hindi :	return mission_text [idx].MissClear3_Hindi;
		}
		}
		return string.Empty;
	}
	/// <summary>
	/// Same lookup and range rule, for the fourth clear-condition column.
	/// </summary>
	public static string MissionText_MissClear4(int idx) {
		if( text_ui == null )
			LoadTexUI(Resources.Load(PATH_TEXT_UI) as TextAsset);
		
		if( -1 < idx && idx < mission_text.Length)
		{
		switch (language) {
		case Language.Korean :	return mission_text [idx].MissClear4_Korean;
		case Language.English :	return mission_text [idx].MissClear4_English;
		case Language.Spanish :	return mission_text [idx].MissClear4_Spanish;
		case Language.Portuguese :	return mission_text [idx].MissClear4_Portuguese;
		case Language.Russian :	return mission_text [idx].MissClear4_Russian;
		case Language.French :	return mission_text [idx].MissClear4_French;
		case Language.German :	return mission_text [idx].MissClear4_German;
		case Language.Italian :	return mission_text [idx].MissClear4_Italian;
		case Language.Turkish :	return mission_text [idx].MissClear4_Turkish;
		case Language.Indonesian :	return mission_text [idx].MissClear4_Taiwanese;
		case Language.Japanese :	return mission_text [idx].MissClear4_Japanese;
		case Language.Temp :	return mission_text [idx].MissClear4_Temp;
		case Language.Chinese :	return mission_text [idx].MissClear4_Chinese;
		case Language.Vietnamese :	return mission_text [idx].MissClear4_Vietnamese;
		case Language.Hindi :	return mission_text [idx].MissClear4_Hindi;
		}
		}
		return string.Empty;
	}
	/// <summary>
	/// Same lookup and range rule, for the fifth clear-condition column.
	/// </summary>
	public static string MissionText_MissClear5(int idx) {
		if( text_ui == null )
			LoadTexUI(Resources.Load(PATH_TEXT_UI) as TextAsset);
		
		if( -1 < idx && idx < mission_text.Length)
		{
		switch (language) {
		case Language.Korean :	return mission_text [idx].MissClear5_Korean;
		case Language.English :	return mission_text [idx].MissClear5_English;
		case Language.Spanish :	return mission_text [idx].MissClear5_Spanish;
		case Language.Portuguese :	return mission_text [idx].MissClear5_Portuguese;
		case Language.Russian :	return mission_text [idx].MissClear5_Russian;
		case Language.French :	return mission_text [idx].MissClear5_French;
		case Language.German :	return mission_text [idx].MissClear5_German;
		case Language.Italian :	return mission_text [idx].MissClear5_Italian;
		case Language.Turkish :	return mission_text [idx].MissClear5_Turkish;
		case Language.Indonesian :	return mission_text [idx].MissClear5_Taiwanese;
		case Language.Japanese :	return mission_text [idx].MissClear5_Japanese;
		case Language.Temp :	return mission_text [idx].MissClear5_Temp;
		case Language.Chinese :	return mission_text [idx].MissClear5_Chinese;
		case Language.Vietnamese :	return mission_text [idx].MissClear5_Vietnamese;
		case Language.Hindi :	return mission_text [idx].MissClear5_Hindi;
		}
		}
		return string.Empty;
	}
	
	/// <summary>
	/// Same loader pattern. The item type short and the image name come before the language pairs.
	/// </summary>
	public static void LoadItem(TextAsset text) {
		if (item_info != null) {
			if(Debug.isDebugBuild) Debug.Log ("TableMgr : item_info is already loaded");
			return;
		}
		if (text) {
			if(Debug.isDebugBuild) Debug.Log (text.name);
		} else {
			Debug.Log ("item_info Loading Error!!");
			return;
		}
		currentByteArr = Decrypt (text.bytes, KeyData ());
		int idx = 0;
		/*---[          start                      ]---*/
		Int16 tableCount = ByteToInt16 (idx);				idx += 2;
		item_info = new Item_Info[tableCount];
		for (int i = 0; i < tableCount; i++) {
			Int16 tempIndex = ShortAtOffset(ref idx);
			item_info [i] = new Item_Info(){
				Index = IntAtOffset(ref idx),
				ItemType = ShortAtOffset(ref idx),
				imageName = StringAtOffset(ref idx),
				ItemName_Korean = StringAtOffset(ref idx),
				ItemDesc_Korean = StringAtOffset(ref idx),
				ItemName_English = StringAtOffset(ref idx),
				ItemDesc_English = StringAtOffset(ref idx),
				ItemName_Spanish = StringAtOffset(ref idx),
				ItemDesc_Spanish = StringAtOffset(ref idx),
				ItemName_Portuguese = StringAtOffset(ref idx),
				ItemDesc_Portuguese = StringAtOffset(ref idx),
				ItemName_Russian = StringAtOffset(ref idx),
				ItemDesc_Russian = StringAtOffset(ref idx),
				ItemName_French = StringAtOffset(ref idx),
				ItemDesc_French = StringAtOffset(ref idx),
				ItemName_German = StringAtOffset(ref idx),
				ItemDesc_German = StringAtOffset(ref idx),
				ItemName_Italian = StringAtOffset(ref idx),
				ItemDesc_Italian = StringAtOffset(ref idx),
				ItemName_Turkish = StringAtOffset(ref idx),
				ItemDesc_Turkish = StringAtOffset(ref idx),
				ItemName_Taiwanese = StringAtOffset(ref idx),
				ItemDesc_Taiwanese = StringAtOffset(ref idx),
				ItemName_Japanese = StringAtOffset(ref idx),
				ItemDesc_Japanese = StringAtOffset(ref idx),
				ItemName_Temp = StringAtOffset(ref idx),
				ItemDesc_Temp = StringAtOffset(ref idx),
				ItemName_Chinese = StringAtOffset(ref idx),
				ItemDesc_Chinese = StringAtOffset(ref idx),
				ItemName_Vietnamese = StringAtOffset(ref idx),
				ItemDesc_Vietnamese = StringAtOffset(ref idx),
				ItemName_Hindi = StringAtOffset(ref idx),
				ItemDesc_Hindi = StringAtOffset(ref idx)
			};
			
		}
		currentByteArr = null;
		text = null;
	}
	
	/// <summary>
	/// Returns the item name in the current language. item_info must already be loaded, and an idx
	/// outside the array throws.
	/// </summary>
	public static string Item_Info_Name(int idx) {
		switch (language) {
		case Language.Korean :	return item_info [idx].ItemName_Korean;
		case Language.English :	return item_info [idx].ItemName_English;
		case Language.Spanish :	return item_info [idx].ItemName_Spanish;
		case Language.Portuguese :	return item_info [idx].ItemName_Portuguese;
		case Language.Russian :	return item_info [idx].ItemName_Russian;
		case Language.French :	return item_info [idx].ItemName_French;
		case Language.German :	return item_info [idx].ItemName_German;
		case Language.Italian :	return item_info [idx].ItemName_Italian;
		case Language.Turkish :	return item_info [idx].ItemName_Turkish;
		case Language.Indonesian :	return item_info [idx].ItemName_Taiwanese;
		case Language.Japanese :	return item_info [idx].ItemName_Japanese;
		case Language.Temp :	return item_info [idx].ItemName_Temp;
		case Language.Chinese :	return item_info [idx].ItemName_Chinese;
		case Language.Vietnamese :	return item_info [idx].ItemName_Vietnamese;
		case Language.Hindi :	return item_info [idx].ItemName_Hindi;
		default: return string.Empty;
		}
	}
	/// <summary>
	/// Same lookup as Item_Info_Name, for the description column.
	/// </summary>
	public static string Item_Info_Desc(int idx) {
		switch (language) {
		case Language.Korean :	return item_info [idx].ItemDesc_Korean;
		case Language.English :	return item_info [idx].ItemDesc_English;
		case Language.Spanish :	return item_info [idx].ItemDesc_Spanish;
		case Language.Portuguese :	return item_info [idx].ItemDesc_Portuguese;
		case Language.Russian :	return item_info [idx].ItemDesc_Russian;
		case Language.French :	return item_info [idx].ItemDesc_French;
		case Language.German :	return item_info [idx].ItemDesc_German;
		case Language.Italian :	return item_info [idx].ItemDesc_Italian;
		case Language.Turkish :	return item_info [idx].ItemDesc_Turkish;
		case Language.Indonesian :	return item_info [idx].ItemDesc_Taiwanese;
		case Language.Japanese :	return item_info [idx].ItemDesc_Japanese;
		case Language.Temp :	return item_info [idx].ItemDesc_Temp;
		case Language.Chinese :	return item_info [idx].ItemDesc_Chinese;
		case Language.Vietnamese :	return item_info [idx].ItemDesc_Vietnamese;
		case Language.Hindi :	return item_info [idx].ItemDesc_Hindi;
		default: return string.Empty;
		}
	}
	
	/// <summary>
	/// Same loader pattern. The price columns and EffectIndex are read before the name and
	/// description pairs.
	/// </summary>
	public static void LoadItemConsumable(TextAsset text) {
		if (item_consumable != null) {
			if(Debug.isDebugBuild) Debug.Log ("TableMgr : item_consumable is already loaded");
			return;
		}
		if (text) {
			if(Debug.isDebugBuild) Debug.Log (text.name);
		} else {
			Debug.Log ("item_consumable Loading Error!!");
			return;
		}
		currentByteArr = Decrypt (text.bytes, KeyData ());
		int idx = 0;
		/*---[          start                      ]---*/
		Int16 tableCount = ByteToInt16 (idx);				idx += 2;
		item_consumable = new Item_Consumable[tableCount];
		for (int i = 0; i < tableCount; i++) {
			Int16 tempIndex = ShortAtOffset(ref idx);
			item_consumable [i] = new Item_Consumable(){
				Index = IntAtOffset(ref idx),
				ShopType = ShortAtOffset(ref idx),
				ItemType = ShortAtOffset(ref idx),
				RecoveryRate = ShortAtOffset(ref idx),
				ServiceTime = IntAtOffset(ref idx),
				Gold = IntAtOffset(ref idx),
				Mmoney = IntAtOffset(ref idx),
				BP = IntAtOffset(ref idx),
				PriceGold = IntAtOffset(ref idx),
				PriceM = IntAtOffset(ref idx),
				PriceUSD = StringAtOffset(ref idx),
				EffectIndex = IntAtOffset(ref idx),
				ItemName_Korean = StringAtOffset(ref idx),
				ItemDesc_Korean = StringAtOffset(ref idx),
				ItemName_English = StringAtOffset(ref idx),
				ItemDesc_English = StringAtOffset(ref idx),
				ItemName_Spanish = StringAtOffset(ref idx),
				ItemDesc_Spanish = StringAtOffset(ref idx),
				ItemName_Portuguese = StringAtOffset(ref idx),
				ItemDesc_Portuguese = StringAtOffset(ref idx),
				ItemName_Russian = StringAtOffset(ref idx),
				ItemDesc_Russian = StringAtOffset(ref idx),
				ItemName_French = StringAtOffset(ref idx),
				ItemDesc_French = StringAtOffset(ref idx),
				ItemName_German = StringAtOffset(ref idx),
				ItemDesc_German = StringAtOffset(ref idx),
				ItemName_Italian = StringAtOffset(ref idx),
				ItemDesc_Italian = StringAtOffset(ref idx),
				ItemName_Turkish = StringAtOffset(ref idx),
				ItemDesc_Turkish = StringAtOffset(ref idx),
				ItemName_Taiwanese = StringAtOffset(ref idx),
				ItemDesc_Taiwanese = StringAtOffset(ref idx),
				ItemName_Japanese = StringAtOffset(ref idx),
				ItemDesc_Japanese = StringAtOffset(ref idx),
				ItemName_Temp = StringAtOffset(ref idx),
				ItemDesc_Temp = StringAtOffset(ref idx),
				ItemName_Chinese = StringAtOffset(ref idx),
				ItemDesc_Chinese = StringAtOffset(ref idx),
				ItemName_Vietnamese = StringAtOffset(ref idx),
				ItemDesc_Vietnamese = StringAtOffset(ref idx),
				ItemName_Hindi = StringAtOffset(ref idx),
				ItemDesc_Hindi = StringAtOffset(ref idx)
			};
			
		}
		currentByteArr = null;
		text = null;
	}
	
	/// <summary>
	/// Returns the consumable name in the current language. Like the item getters, it has no range
	/// check.
	/// </summary>
	public static string Item_Consumable_Name(int idx) {
		switch (language) {
		case Language.Korean :	return item_consumable [idx].ItemName_Korean;
		case Language.English :	return item_consumable [idx].ItemName_English;
		case Language.Spanish :	return item_consumable [idx].ItemName_Spanish;
		case Language.Portuguese :	return item_consumable [idx].ItemName_Portuguese;
		case Language.Russian :	return item_consumable [idx].ItemName_Russian;
		case Language.French :	return item_consumable [idx].ItemName_French;
		case Language.German :	return item_consumable [idx].ItemName_German;
		case Language.Italian :	return item_consumable [idx].ItemName_Italian;
		case Language.Turkish :	return item_consumable [idx].ItemName_Turkish;
		case Language.Indonesian :	return item_consumable [idx].ItemName_Taiwanese;
		case Language.Japanese :	return item_consumable [idx].ItemName_Japanese;
		case Language.Temp :	return item_consumable [idx].ItemName_Temp;
		case Language.Chinese :	return item_consumable [idx].ItemName_Chinese;
		case Language.Vietnamese :	return item_consumable [idx].ItemName_Vietnamese;
		case Language.Hindi :	return item_consumable [idx].ItemName_Hindi;
		default: return string.Empty;
		}
	}
	/// <summary>
	/// Same lookup as Item_Consumable_Name, for the description column.
	/// </summary>
	public static string Item_Consumable_Desc(int idx) {
		switch (language) {
		case Language.Korean :	return item_consumable [idx].ItemDesc_Korean;
		case Language.English :	return item_consumable [idx].ItemDesc_English;
		case Language.Spanish :	return item_consumable [idx].ItemDesc_Spanish;
		case Language.Portuguese :	return item_consumable [idx].ItemDesc_Portuguese;
		case Language.Russian :	return item_consumable [idx].ItemDesc_Russian;
		case Language.French :	return item_consumable [idx].ItemDesc_French;
		case Language.German :	return item_consumable [idx].ItemDesc_German;
		case Language.Italian :	return item_consumable [idx].ItemDesc_Italian;
		case Language.Turkish :	return item_consumable [idx].ItemDesc_Turkish;
		case Language.Indonesian :	return item_consumable [idx].ItemDesc_Taiwanese;
		case Language.Japanese :	return item_consumable [idx].ItemDesc_Japanese;
		case Language.Temp :	return item_consumable [idx].ItemDesc_Temp;
		case Language.Chinese :	return item_consumable [idx].ItemDesc_Chinese;
		case Language.Vietnamese :	return item_consumable [idx].ItemDesc_Vietnamese;
		case Language.Hindi :	return item_consumable [idx].ItemDesc_Hindi;
		default: return string.Empty;
		}
	}
	
	/// <summary>
	/// Same loader pattern for three-column rows.
	/// </summary>
	public static void LoadItemDrop(TextAsset text) {
		if (itemDrop != null) {
			if(Debug.isDebugBuild) Debug.Log ("TableMgr : ItemDrop is already loaded");
			return;
		}
		if (text) {
			if(Debug.isDebugBuild) Debug.Log (text.name);
		} else {
			Debug.Log ("ItemDrop Loading Error!!");
			return;
		}
		currentByteArr = Decrypt (text.bytes, KeyData ());
		int idx = 0;
		/*---[          start                      ]---*/
		Int16 tableCount = ByteToInt16 (idx);				idx += 2;
		itemDrop = new ItemDrop[tableCount];
		for (int i = 0; i < tableCount; i++) {
			Int16 tempIndex = ShortAtOffset(ref idx);
			itemDrop [i] = new ItemDrop(){
				Index = IntAtOffset(ref idx),
				Used = ShortAtOffset(ref idx),
				Value = IntAtOffset(ref idx)
			};
			
		}
		currentByteArr = null;
		text = null;
	}
	/// <summary>
	/// Same loader pattern. Each row keeps its drop-rate list as a single string.
	/// </summary>
	public static void LoadItemDropBox(TextAsset text) {
		if (itemDropBox != null) {
			if(Debug.isDebugBuild) Debug.Log ("TableMgr : ItemDropBox is already loaded");
			return;
		}
		if (text) {
			if(Debug.isDebugBuild) Debug.Log (text.name);
		} else {
			Debug.Log ("ItemDropBox Loading Error!!");
			return;
		}
		currentByteArr = Decrypt (text.bytes, KeyData ());
		int idx = 0;
		/*---[          start                      ]---*/
		Int16 tableCount = ByteToInt16 (idx);				idx += 2;
		itemDropBox = new ItemDropBox[tableCount];
		for (int i = 0; i < tableCount; i++) {
			Int16 tempIndex = ShortAtOffset(ref idx);
			// Only the text form is filled. The int array keeps its ten zeros.
			itemDropBox [i] = new ItemDropBox(){
				Index = IntAtOffset(ref idx),
				_ItemDropRate_Index = StringAtOffset(ref idx)
			};
			
		}
		currentByteArr = null;
		text = null;
	}
	/// <summary>
	/// Same loader pattern. Rate is read as a 2-byte short after the item id.
	/// </summary>
	public static void LoadItemDropRate(TextAsset text) {
		if (itemDropRate != null) {
			if(Debug.isDebugBuild) Debug.Log ("TableMgr : ItemDropRate is already loaded");
			return;
		}
		if (text) {
			if(Debug.isDebugBuild) Debug.Log (text.name);
		} else {
			Debug.Log ("ItemDropRate Loading Error!!");
			return;
		}
		currentByteArr = Decrypt (text.bytes, KeyData ());
		int idx = 0;
		/*---[          start                      ]---*/
		Int16 tableCount = ByteToInt16 (idx);				idx += 2;
		itemDropRate = new ItemDropRate[tableCount];
		for (int i = 0; i < tableCount; i++) {
			Int16 tempIndex = ShortAtOffset(ref idx);
			itemDropRate [i] = new ItemDropRate(){
				Index = IntAtOffset(ref idx),
				Item = IntAtOffset(ref idx),
				Rate = ShortAtOffset(ref idx)
			};
			
		}
		currentByteArr = null;
		text = null;
	}
	/// <summary>
	/// Same loader pattern, keeping one int per row.
	/// </summary>
	public static void LoadMapSpot(TextAsset text) {
		if (map_spot != null) {
			if(Debug.isDebugBuild) Debug.Log ("TableMgr : map_spot is already loaded");
			return;
		}
		if (text) {
			if(Debug.isDebugBuild) Debug.Log (text.name);
		} else {
			Debug.Log ("map_spot Loading Error!!");
			return;
		}
		currentByteArr = Decrypt (text.bytes, KeyData ());
		int idx = 0;
		/*---[          start                      ]---*/
		Int16 tableCount = ByteToInt16 (idx);				idx += 2;
		map_spot = new Map_Spot[tableCount];
		for (int i = 0; i < tableCount; i++) {
			Int16 tempIndex = ShortAtOffset(ref idx);
			map_spot [i] = new Map_Spot(){
				Index = IntAtOffset(ref idx)
			};
			
		}
		currentByteArr = null;
		text = null;
	}
	
	/// <summary>
	/// Same loader pattern. The row holds two strings and no index column.
	/// </summary>
	public static void LoadWolrdCode(TextAsset text) {
		if (wolrdCode != null) {
			if(Debug.isDebugBuild) Debug.Log ("TableMgr : WolrdCode is already loaded");
			return;
		}
		if (text) {
			if(Debug.isDebugBuild) Debug.Log (text.name);
		} else {
			Debug.Log ("wolrdCode Loading Error!!");
			return;
		}
		currentByteArr = Decrypt (text.bytes, KeyData ());
		int idx = 0;
		/*---[          start                      ]---*/
		Int16 tableCount = ByteToInt16 (idx);				idx += 2;
		wolrdCode = new WolrdCode[tableCount];
		for (int i = 0; i < tableCount; i++) {
			Int16 tempIndex = ShortAtOffset(ref idx);
			wolrdCode [i] = new WolrdCode(){
				code = StringAtOffset(ref idx),
				name = StringAtOffset(ref idx)
			};
			
		}
		currentByteArr = null;
		text = null;
	}
	
	/// <summary>
	/// Same loader pattern for the UI string table. It is also called lazily by the text getters.
	/// </summary>
	public static void LoadTexUI(TextAsset text) {
		if (text_ui != null) {
			if(Debug.isDebugBuild) Debug.Log ("TableMgr : Text_UI is already loaded");
			return;
		}
		if (text) {
			if(Debug.isDebugBuild) Debug.Log (text.name);
		} else {
			Debug.Log ("Text_UI Loading Error!!");
			return;
		}
		currentByteArr = Decrypt (text.bytes, KeyData ());
		int idx = 0;
		/*---[          start                      ]---*/
		Int16 tableCount = ByteToInt16 (idx);				idx += 2;
		text_ui = new Text_UI[tableCount];
		for (int i = 0; i < tableCount; i++) {
			Int16 tempIndex = ShortAtOffset(ref idx);
			text_ui [i] = new Text_UI(){
				Index = IntAtOffset(ref idx),
				Korean = StringAtOffset(ref idx),
				English = StringAtOffset(ref idx),
				Spanish = StringAtOffset(ref idx),
				Portuguese = StringAtOffset(ref idx),
				Russian = StringAtOffset(ref idx),
				French = StringAtOffset(ref idx),
				German = StringAtOffset(ref idx),
				Italian = StringAtOffset(ref idx),
				Turkish = StringAtOffset(ref idx),
				Taiwanese = StringAtOffset(ref idx),
				Japanese = StringAtOffset(ref idx),
				Temp = StringAtOffset(ref idx),
				Chinese = StringAtOffset(ref idx),
				Vietnamese = StringAtOffset(ref idx),
				Hindi = StringAtOffset(ref idx)
			};
			
		}
		currentByteArr = null;
		text = null;
	}
	
	/// <summary>
	/// Returns the UI string for a row position in the current language. It loads the table on
	/// first use and returns an empty string for a negative or too-large idx.
	/// </summary>
	public static string Text_UIGetText(int idx) {
		if( text_ui == null )
			LoadTexUI(Resources.Load(PATH_TEXT_UI) as TextAsset);
		
		// Rejects idx below 0 or at or above Length before the array is touched.
		if( text_ui.Length <= idx || -1 >= idx )
			return string.Empty;
		switch (language) {
		case Language.Korean :	return text_ui[idx].Korean;
		case Language.English :	return text_ui[idx].English;
		case Language.Spanish :	return text_ui[idx].Spanish;
		case Language.Portuguese :	return text_ui[idx].Portuguese;
		case Language.Russian :	return text_ui[idx].Russian;
		case Language.French :	return text_ui[idx].French;
		case Language.German :	return text_ui[idx].German;
		case Language.Italian :	return text_ui[idx].Italian;
		case Language.Turkish :	return text_ui[idx].Turkish;
		case Language.Indonesian :	return text_ui[idx].Taiwanese;
		case Language.Japanese :	return text_ui[idx].Japanese;
		case Language.Temp :	return text_ui[idx].Temp;
		case Language.Chinese :	return text_ui[idx].Chinese;
		case Language.Vietnamese :	return text_ui[idx].Vietnamese;
		case Language.Hindi :	return text_ui[idx].Hindi;
		default: return string.Empty;
		}
	}
	
	/// <summary>
	/// Same loader pattern. RType is read before the language columns.
	/// </summary>
	public static void LoadTexMessage(TextAsset text) {
		if (text_message != null) {
			if(Debug.isDebugBuild) Debug.Log ("TableMgr : text_message is already loaded");
			return;
		}
		if (text) {
			if(Debug.isDebugBuild) Debug.Log (text.name);
		} else {
			Debug.Log ("text_message Loading Error!!");
			return;
		}
		currentByteArr = Decrypt (text.bytes, KeyData ());
		int idx = 0;
		/*---[          start                      ]---*/
		Int16 tableCount = ByteToInt16 (idx);				idx += 2;
		text_message = new Text_Message[tableCount];
		for (int i = 0; i < tableCount; i++) {
			Int16 tempIndex = ShortAtOffset(ref idx);
			text_message [i] = new Text_Message(){
				Index = IntAtOffset(ref idx),
				RType = ShortAtOffset(ref idx),
				Korean = StringAtOffset(ref idx),
				English = StringAtOffset(ref idx),
				Spanish = StringAtOffset(ref idx),
				Portuguese = StringAtOffset(ref idx),
				Russian = StringAtOffset(ref idx),
				French = StringAtOffset(ref idx),
				German = StringAtOffset(ref idx),
				Italian = StringAtOffset(ref idx),
				Turkish = StringAtOffset(ref idx),
				Taiwanese = StringAtOffset(ref idx),
				Japanese = StringAtOffset(ref idx),
				Temp = StringAtOffset(ref idx),
				Chinese = StringAtOffset(ref idx),
				Vietnamese = StringAtOffset(ref idx),
				Hindi = StringAtOffset(ref idx)
			};
			
		}
		currentByteArr = null;
		text = null;
	}
	
	/// <summary>
	/// Same as Text_UIGetText, for the message table, which is also loaded on first use.
	/// </summary>
	public static string Text_MessageGetText(int idx) {
		if( text_message == null )
			LoadTexMessage(Resources.Load(PATH_TEXT_MESSAGE) as TextAsset);
		
		// Same range rule: only 0 to Length - 1 reach the switch.
		if( text_message.Length <= idx || -1 >= idx )
			return string.Empty;
		switch (language) {
		case Language.Korean :	return text_message[idx].Korean;
		case Language.English :	return text_message[idx].English;
		case Language.Spanish :	return text_message[idx].Spanish;
		case Language.Portuguese :	return text_message[idx].Portuguese;
		case Language.Russian :	return text_message[idx].Russian;
		case Language.French :	return text_message[idx].French;
		case Language.German :	return text_message[idx].German;
		case Language.Italian :	return text_message[idx].Italian;
		case Language.Turkish :	return text_message[idx].Turkish;
		case Language.Indonesian :	return text_message[idx].Taiwanese;
		case Language.Japanese :	return text_message[idx].Japanese;
		case Language.Temp :	return text_message[idx].Temp;
		case Language.Chinese :	return text_message[idx].Chinese;
		case Language.Vietnamese :	return text_message[idx].Vietnamese;
		case Language.Hindi :	return text_message[idx].Hindi;
		default: return string.Empty;
		}
	}
	
	/// <summary>
	/// Same loader pattern for exchange shop rows.
	/// </summary>
	public static void LoadShopExchange(TextAsset text) {
		if (shop_exchange != null) {
			if(Debug.isDebugBuild) Debug.Log ("TableMgr : Shop_Exchange is already loaded");
			return;
		}
		if (text) {
			if(Debug.isDebugBuild) Debug.Log (text.name);
		} else {
			Debug.Log ("Shop_Exchange Loading Error!!");
			return;
		}
		currentByteArr = Decrypt (text.bytes, KeyData ());
		int idx = 0;
		/*---[          start                      ]---*/
		Int16 tableCount = ByteToInt16 (idx);				idx += 2;
		shop_exchange = new Shop_Exchange[tableCount];
		for (int i = 0; i < tableCount; i++) {
			Int16 tempIndex = ShortAtOffset(ref idx);
			shop_exchange [i] = new Shop_Exchange(){
				Index = IntAtOffset(ref idx),
				MoneyType = ShortAtOffset(ref idx),
				ItemIndex = IntAtOffset(ref idx),
				USD = StringAtOffset(ref idx),
				Price_Gold = IntAtOffset(ref idx),
				Icon = StringAtOffset(ref idx)
			};
			
		}
		currentByteArr = null;
		text = null;
	}
	/// <summary>
	/// Same loader pattern for fighter shop rows.
	/// </summary>
	public static void LoadShopFighter(TextAsset text) {
		if (shop_fighter != null) {
			if(Debug.isDebugBuild) Debug.Log ("TableMgr : Shop_Fighter is already loaded");
			return;
		}
		if (text) {
			if(Debug.isDebugBuild) Debug.Log (text.name);
		} else {
			Debug.Log ("Shop_Fighter Loading Error!!");
			return;
		}
		currentByteArr = Decrypt (text.bytes, KeyData ());
		int idx = 0;
		/*---[          start                      ]---*/
		Int16 tableCount = ByteToInt16 (idx);				idx += 2;
		shop_fighter = new Shop_Fighter[tableCount];
		for (int i = 0; i < tableCount; i++) {
			Int16 tempIndex = ShortAtOffset(ref idx);
			shop_fighter [i] = new Shop_Fighter(){
				Index = IntAtOffset(ref idx),
				Group = ShortAtOffset(ref idx),
				FighterIndex = IntAtOffset(ref idx),
				Price_Gold = IntAtOffset(ref idx),
				Price_M = IntAtOffset(ref idx),
				EnableCondition = IntAtOffset(ref idx),
				Icon = StringAtOffset(ref idx)
			};
			
		}
		currentByteArr = null;
		text = null;
	}
	/// <summary>
	/// Same loader pattern for battle zone shop rows.
	/// </summary>
	public static void LoadShopBattleZone(TextAsset text) {
		if (shop_battleZone != null) {
			if(Debug.isDebugBuild) Debug.Log ("TableMgr : LoadShopBattleZone is already loaded");
			return;
		}
		if (text) {
			if(Debug.isDebugBuild) Debug.Log (text.name);
		} else {
			Debug.Log ("shop_battleZone Loading Error!!");
			return;
		}
		currentByteArr = Decrypt (text.bytes, KeyData ());
		int idx = 0;
		/*---[          start                      ]---*/
		Int16 tableCount = ByteToInt16 (idx);				idx += 2;
		shop_battleZone = new Shop_BattleZone[tableCount];
		for (int i = 0; i < tableCount; i++) {
			Int16 tempIndex = ShortAtOffset(ref idx);
			shop_battleZone [i] = new Shop_BattleZone(){
				Index = IntAtOffset(ref idx),
				ItemIndex = ShortAtOffset(ref idx),
				Price_Gold = IntAtOffset(ref idx),
				Price_M = IntAtOffset(ref idx)
			};
			
		}
		currentByteArr = null;
		text = null;
	}

	/// <summary>
	/// Same loader pattern. It also groups row Index values by group into missionRewardGroup.
	/// </summary>
	public static void LoadMissionReward(TextAsset text)
	{
		if (missionReward_Info != null) {
			if(Debug.isDebugBuild) Debug.Log ("TableMgr : MissionReward is already loaded");
			return;
		}
		if (text) {
			if(Debug.isDebugBuild) Debug.Log (text.name);
		} else {
			Debug.Log ("MissionReward Loading Error!!");
			return;
		}
		currentByteArr = Decrypt (text.bytes, KeyData ());
		int idx = 0;
		/*---[          start                      ]---*/
		Int16 tableCount = ByteToInt16 (idx);				idx += 2;
		missionReward_Info = new MissionReward_Info[tableCount];
		for (int i = 0; i < tableCount; i++) {
			Int16 tempIndex = ShortAtOffset(ref idx);
			// The initializer covers only the leading four columns. The reward pairs follow in the
			// loop below.
			missionReward_Info [i] = new MissionReward_Info(){
				Index = IntAtOffset(ref idx),
				group = ShortAtOffset(ref idx),
				retry_consume_type = IntAtOffset(ref idx),
				retry_consume_value = ShortAtOffset(ref idx)
			};
			// For each reward slot, the type int comes first and then its value string,
			// interleaved on disk.
			for( int j=0; j<MissionReward_Info.ITEM_COUNT;j++)
			{
				missionReward_Info [i].reward_types[j] = IntAtOffset(ref idx);
				missionReward_Info [i].reward_vaules[j] = StringAtOffset(ref idx);
			}
			// A list is created the first time a group appears, so groups need not be contiguous
			// in the file.
			if( !missionRewardGroup.ContainsKey(missionReward_Info [i].group ))
			{
				missionRewardGroup.Add(missionReward_Info [i].group, new List<int>() );
			}
			// Adds the Index value, not the row position.
			missionRewardGroup[missionReward_Info [i].group ].Add( missionReward_Info [i].Index );
		}
		currentByteArr = null;
		text = null;
	}
	/// <summary>
	/// Must run before LoadResearchType and LoadResearchInstitute, because it sizes the link arrays
	/// they write into. LoadAll calls them in that order.
	/// </summary>
	public static void LoadResearchTab(TextAsset text)
	{
		if (researchTab != null) 
		{
			if(Debug.isDebugBuild) Debug.Log ("TableMgr : ResearchTab_Info is already loaded");
			return;
		}
		if (text) {
			if(Debug.isDebugBuild) Debug.Log (text.name);
		} else {
			Debug.LogError ("ResearchTab_Info Loading Error!!");
			return;
		}
		currentByteArr = Decrypt (text.bytes, KeyData ());
		int idx = 0;
		Int16 tableCount = ByteToInt16 (idx);				idx += 2;
		researchTab = new ResearchTab[ tableCount];
		// One empty list per tab position, filled later by LoadResearchType.
		researchTabTypeLink = new List<Int16>[ tableCount];
		// One grade map per tab position, filled by LoadResearchInstitute. The 2 is only an
		// initial capacity.
		researchTabGradeLink = new Dictionary<Int16, List<Int16>>[ tableCount];
		for (int i = 0; i < tableCount; i++) {
			Int16 tempIndex = ShortAtOffset(ref idx);
			researchTab[i] = new ResearchTab(){
				Index = ShortAtOffset(ref idx),
				IconName = StringAtOffset(ref idx),
			};
			researchTabTypeLink[i] = new List<short>();
			researchTabGradeLink[i] = new Dictionary<Int16, List<Int16>>(2);

		}
		currentByteArr = null;
		text = null;
	}
	/// <summary>
	/// Needs researchTabTypeLink from LoadResearchTab. A TabType at or above the tab count throws
	/// an index error.
	/// </summary>
	public static void LoadResearchType(TextAsset text) 
	{
		if (researchType != null) 
		{
			if(Debug.isDebugBuild) Debug.Log ("TableMgr : ResearchType_Info is already loaded");
			return;
		}
		if (text) {
			if(Debug.isDebugBuild) Debug.Log (text.name);
		} else {
			Debug.LogError ("ResearchType_Info Loading Error!!");
			return;
		}
		currentByteArr = Decrypt (text.bytes, KeyData ());
		int idx = 0;
		Int16 tableCount = ByteToInt16 (idx);				idx += 2;
		researchType = new ResearchType[tableCount];
		for (int i = 0; i < tableCount; i++) {
			Int16 tempIndex = ShortAtOffset(ref idx);
			researchType [i] = new ResearchType(){
				Index = ShortAtOffset(ref idx),
				TabType = ShortAtOffset(ref idx),
				IconName = StringAtOffset(ref idx),
				Text = StringAtOffset(ref idx),
			};
			// Records the type's Index under its tab, in file order.
			researchTabTypeLink[ researchType [i].TabType].Add(researchType[i].Index);
		}
		currentByteArr = null;
		text = null;
	}
	/// <summary>
	/// Needs both researchType and researchTabGradeLink to be loaded already, because each row is
	/// filed under its tab and grade.
	/// </summary>
	public static void LoadResearchInstitute(TextAsset text) 
	{
		if (researchInstitute_Info != null) {
			if(Debug.isDebugBuild) Debug.Log ("TableMgr : ResearchInstitute_Info is already loaded");
			return;
		}
		if (text) {
			if(Debug.isDebugBuild) Debug.Log (text.name);
		} else {
			Debug.LogError ("ResearchInstitute_Info Loading Error!!");
			return;
		}
		currentByteArr = Decrypt (text.bytes, KeyData ());
		int idx = 0;
		Int16 tableCount = ByteToInt16 (idx);				idx += 2;
		researchInstitute_Info = new ResearchInstitute_Info[tableCount];
		for (int i = 0; i < tableCount; i++) {
			Int16 tempIndex = ShortAtOffset(ref idx);
			researchInstitute_Info [i] = new ResearchInstitute_Info(){
				Index = ShortAtOffset(ref idx),
				UPType = ShortAtOffset(ref idx),
				Grade = ShortAtOffset(ref idx),
				UPValue = ShortAtOffset(ref idx),
				PriceType1 = IntAtOffset(ref idx),
				PriceValue1 = IntAtOffset(ref idx),
				UPPriceValue1 = IntAtOffset(ref idx),
				LimitPriceValue1 = IntAtOffset(ref idx),
				PriceType2 = IntAtOffset(ref idx),
				PriceValue2 = IntAtOffset(ref idx),
				UPPriceValue2 = IntAtOffset(ref idx),
				LimitPriceValue2= IntAtOffset(ref idx),
			};

			// UPType selects a researchType row by position, and that row gives the tab that owns
			// this upgrade.
			int tabIndex = researchType[researchInstitute_Info [i].UPType].TabType;

			// A grade bucket is created the first time that grade appears within this tab.
			if( !researchTabGradeLink[ tabIndex].ContainsKey( researchInstitute_Info [i].Grade))
			{
				researchTabGradeLink[ tabIndex].Add( researchInstitute_Info [i].Grade, new List<short>());
			}
			// Stores Index values, which GetResearchInstituteData later uses as positions into
			// researchInstitute_Info, so each row's Index must equal its row position.
			researchTabGradeLink[ tabIndex][researchInstitute_Info [i].Grade].Add(researchInstitute_Info [i].Index);
		}
		currentByteArr = null;
		text = null;
	}
	/// <summary>
	/// type is a position into researchType. Callers pass eRESEARCH_TYPE values, so the types must
	/// be stored in enum order.
	/// </summary>
	public static int GetResearchTabType(Int16 type)
	{
		return researchType[type].TabType;
	}
	// 비행기에 연구된 정보
	public static int GetResearchInstituteCount(int idx, eRESEARCH_TYPE type)
	{
		// 전투기 번호 * 20 + type
		Int16 enumType = (short)type;
		// Example: fighter 3 and BOMB_POWER (8) give 3 × 20 + 8 = 68, the key passed to
		// UserGetUPInfoCnt.
		int saveIndex = idx*20+enumType;
		return Constant.Instance.UserGetUPInfoCnt(saveIndex);
	}
	//	최종적으로 연구해서 상승된 수치를 반환함
	public static int GetResearchInstituteData(int idx, eRESEARCH_TYPE type)
	{
		// Sums the research bonus for one fighter and stat. It looks up the fighter's grade and
		// the tab of the stat, then multiplies each matching row's UPValue by the saved counter
		// its PriceType1 selects.
		Int16 enumType = (short)type;
		// The grade from the fighter table chooses the bucket of research rows.
		Int16 tempG = fighter[idx].Grade; 
		// The enum value is used as a position into researchType to find the tab.
		int tempTIdx = GetResearchTabType(enumType);
		// Same key scheme as GetResearchInstituteCount: fighter index times 20 plus the type.
		int saveIdx = idx*20+enumType;
		// 최종 연구 데이터의 카운트
		int[] upCounts = Constant.Instance.UserGetUPInfo(saveIdx);
		// 가격에 따른 데이터 저장
		int rtnVal = 0;
		// Holds the part paid with the second price type, kept apart from rtnVal until the final
		// sum.
		int rangeVal = 0;

		// A grade with no rows in this tab logs an error and yields a bonus of 0, so
		// GetAirplaneData then returns the base stat alone.
		if( !researchTabGradeLink[tempTIdx].ContainsKey( tempG ) )
		{
			Debug.LogError( string.Format("GetResearchInstituteData : this grade({0}) is Empty.",tempG ));
			return 0;
		}

		// Walks every upgrade row of this tab and grade and keeps only those for the requested
		// stat.
		for( int i=0; i<researchTabGradeLink[tempTIdx][tempG].Count;i++)
		{
			// The stored Index values are used here as positions into researchInstitute_Info.
			ResearchInstitute_Info tempRII = researchInstitute_Info[ researchTabGradeLink[tempTIdx][tempG][i] ];
			if( tempRII.UPType == enumType ){
				// A PriceType1 of 0 pairs the row with counter 0, and any other value with counter
				// 1. Each branch assigns rather than adds, so when several rows take the same
				// branch only the last one counts. upCounts needs at least two entries.
				if( tempRII.PriceType1 == 0 )
					rtnVal = tempRII.UPValue * upCounts[0];
				else
					rangeVal = tempRII.UPValue * upCounts[1];
			}
		}
		// Example: UPValue 5 with counters {3, 2}, one row on each branch, gives 15 + 10 = 25.
		return rtnVal + rangeVal;
	}
	/// <summary>
	/// Returns the current price of upgrade row rIdx as two values. Each starts at its base and
	/// rises by a step per upgrade already bought, up to its cap. Slot 1 stays 0 when there is no
	/// second price.
	/// </summary>
	public static int[] GetResearchInstitutePrice(int idx, eRESEARCH_TYPE type,int rIdx)
	{
		int[] rtnIArr = new int[2];
		// The number of upgrades already bought for this fighter and stat.
		int count = GetResearchInstituteCount(idx, type);
		// Example: base 100, step 50, count 4 gives 300. A LimitPriceValue1 of 250 lowers it to
		// 250, while a negative limit leaves 300.
		rtnIArr [0] = researchInstitute_Info [rIdx].PriceValue1 + ( count * researchInstitute_Info [rIdx].UPPriceValue1 );
		//상한가가 음수면 무제한
		if (researchInstitute_Info [rIdx].LimitPriceValue1 >= 0) {
			if (rtnIArr [0] > researchInstitute_Info [rIdx].LimitPriceValue1) {
				rtnIArr [0] = researchInstitute_Info [rIdx].LimitPriceValue1;
			}
		}

		// A negative PriceType2 means no second price, and slot 1 stays 0.
		if (researchInstitute_Info [rIdx].PriceType2 >= 0) {
			rtnIArr [1] = researchInstitute_Info [rIdx].PriceValue2 + (count * researchInstitute_Info [rIdx].UPPriceValue2);
			//상한가가 음수면 무제한
			if (researchInstitute_Info [rIdx].LimitPriceValue2 >= 0) {
				if (rtnIArr [1] > researchInstitute_Info [rIdx].LimitPriceValue2) {
					rtnIArr [1] = researchInstitute_Info [rIdx].LimitPriceValue2;
				}
			}
		}

		return rtnIArr;
	}
	// 실제 연구된 된 수치까지 적용된 데이터
	public static int GetAirplaneData(int idx, eRESEARCH_TYPE type)
	{
		// Starts from the research bonus and then adds the base stat for the type.
		int rtRVal = GetResearchInstituteData(idx, type);
		switch( type )
		{
			case eRESEARCH_TYPE.HP:	rtRVal += fighter[idx].HP; break;
			// SPEED adds to TopSpeedUI, not to TopSpeed.
			case eRESEARCH_TYPE.SPEED:	rtRVal += fighter[idx].TopSpeedUI; break;
			case eRESEARCH_TYPE.BULLET_LOAD: rtRVal += fighter[idx].BulletLoad; break;
			case eRESEARCH_TYPE.BULLET_POWER: rtRVal += fighter[idx].BulletDPower; break;
			case eRESEARCH_TYPE.ROCKET_LOAD: rtRVal += fighter[idx].RocketLoad; break;
			case eRESEARCH_TYPE.ROCKET_POWER: rtRVal += fighter[idx].RocketDPower; break;
			case eRESEARCH_TYPE.ROCKET_RADIUS: rtRVal += fighter[idx].RocketDRadius; break;
			case eRESEARCH_TYPE.BOMB_LOAD: rtRVal += fighter[idx].BombLoad; break;
			case eRESEARCH_TYPE.BOMB_POWER: rtRVal += fighter[idx].BombDPower; break;
			case eRESEARCH_TYPE.BOMB_RADIUS: rtRVal += fighter[idx].BombDRadius; break;
			case eRESEARCH_TYPE.FIRE_LOAD: rtRVal += fighter[idx].FireLoad; break;
			case eRESEARCH_TYPE.FIRE_POWER: rtRVal += fighter[idx].FireDPower; break;
			case eRESEARCH_TYPE.FIRE_RATE: rtRVal += fighter[idx].FireRateOfFire; break;
		}
		return rtRVal;
	}
	/// <summary>
	/// Returns the fighter's cap for a stat from its Max columns. Types outside the switch return
	/// 0.
	/// </summary>
	public static int GetMaxData(int idx, eRESEARCH_TYPE type)
	{
		int rtRVal = 0 ;
		switch( type )
		{
		case eRESEARCH_TYPE.HP: rtRVal = fighter[idx].MaxHp; break;
		// Only speed is scaled: a MaxTopSpeed of 80 returns 960.
		case eRESEARCH_TYPE.SPEED: rtRVal = fighter[idx].MaxTopSpeed * 12; break;
			case eRESEARCH_TYPE.BULLET_LOAD: rtRVal = fighter[idx].MaxBulletLoad; break;
			case eRESEARCH_TYPE.BULLET_POWER:rtRVal = fighter[idx].MaxBulletDPower; break;
			case eRESEARCH_TYPE.ROCKET_LOAD: rtRVal = fighter[idx].MaxRocketLoad; break;
			case eRESEARCH_TYPE.ROCKET_POWER: rtRVal = fighter[idx].MaxRocketDPower; break;
			case eRESEARCH_TYPE.ROCKET_RADIUS: rtRVal = fighter[idx].MaxRocketDRadius; break;
			case eRESEARCH_TYPE.BOMB_LOAD: rtRVal = fighter[idx].MaxBombLoad; break;
			case eRESEARCH_TYPE.BOMB_POWER: rtRVal = fighter[idx].MaxBombDPower; break;
			case eRESEARCH_TYPE.BOMB_RADIUS: rtRVal = fighter[idx].MaxBombDRadius; break;
		case eRESEARCH_TYPE.FIRE_LOAD: rtRVal = fighter[idx].MaxFireLoad; break;
			case eRESEARCH_TYPE.FIRE_POWER: rtRVal = fighter[idx].MaxFireDPower; break;
			case eRESEARCH_TYPE.FIRE_RATE: rtRVal = fighter[idx].MaxFireRateOfFire; break;
		}
		return rtRVal;
	}

	/// <summary>
	/// Same loader pattern. After the fixed columns, each row holds STEP_CNT step triples, and rows
	/// are grouped by grade.
	/// </summary>
	public static void LoadInitialization_info(TextAsset text)
	{
		if( initialization_info != null )
		{
			if(Debug.isDebugBuild) Debug.Log ("TableMgr : Initialization_info is already loaded");
			return;
		}
		if (text) {
			if(Debug.isDebugBuild) Debug.Log (text.name);
		} else {
			Debug.LogError ("Initialization_info Loading Error!!");
			return;
		}
		currentByteArr = Decrypt (text.bytes, KeyData ());
		int idx = 0;

		Int16 tableCount = ByteToInt16 (idx);				idx += 2;
		initialization_info = new Initialization_info[tableCount];
		// A fresh map is built on each successful load, replacing any earlier one.
		initGradeLink  = new Dictionary<short, List<short>>();
		for (int i = 0; i < tableCount; i++) {
			Int16 tempIndex = ShortAtOffset(ref idx);
			initialization_info [i] = new Initialization_info(){
				Index = ShortAtOffset(ref idx),
				Grade = ShortAtOffset(ref idx),
				InitPriceType = IntAtOffset(ref idx),
				InitPriceValue = IntAtOffset(ref idx),
				InitPriceLimit = IntAtOffset(ref idx)
			};
			// Each step is a range string, an int value and a down-range string, interleaved on
			// disk.
			for( int j=0; j<Initialization_info.STEP_CNT; j++)
			{
				initialization_info[i].steps[j] = StringAtOffset(ref idx);
				initialization_info[i].stepVals[j] = IntAtOffset(ref idx);
				initialization_info[i].stepDownVals[j] = StringAtOffset(ref idx);
			}
			// A bucket is created when a grade first appears, and the row's Index value is added
			// to it.
			if( !initGradeLink.ContainsKey( initialization_info [i].Grade))
			{
				initGradeLink.Add( initialization_info [i].Grade, new List<short>());
			}
			initGradeLink[initialization_info [i].Grade].Add( initialization_info [i].Index );
		}
		currentByteArr = null;
		text = null;
	}

	/// <summary>
	/// Returns the price for a given upgrade count, capped at the row limit.
	/// </summary>
	public static int GetInitializationPrice( short idx, int upgradeCnt)
	{
		int tempV = initialization_info [idx].InitPriceValue * upgradeCnt;
		// Example: 200 × 3 = 600 with a limit of 500 returns 500. A count of 0 costs 0.
		return tempV > initialization_info [idx].InitPriceLimit ? initialization_info [idx].InitPriceLimit : tempV;
	}
	/// <summary>
	/// Returns the probability of the first step whose inclusive range contains upgradeCnt, scaled
	/// by 0.1 (250 gives 25.0), or -1 when no step matches.
	/// </summary>
	public static float GetInitializationProbability( short idx, int upgradeCnt)
	{
		for( int i=0; i<Initialization_info.STEP_CNT;i++)
		{
			int[] iarr = new int[2];
			// A fresh array per step matters: ConvertString leaves it untouched for "[]", so that
			// step reads as the range 0 to 0 and matches only a count of 0.
			ConvertString(ref iarr,ref initialization_info[idx].steps[i]);
			// Both bounds are inclusive, so "[3:7]" matches counts 3 through 7.
			if( iarr[0] <= upgradeCnt && iarr[1] >= upgradeCnt )
				return initialization_info[idx].stepVals[i] * 0.1f; // 1.0f = 10
		}
		// Tells the caller that no step covers upgradeCnt.
		return -1.0f;
	}
	/// <summary>
	/// Finds the step that covers upgradeCnt, as the probability lookup does, and parses its down
	/// range into a two-int array.
	/// </summary>
	public static void GetInitializationDownValue( short idx, int upgradeCnt, out int[] arDownVal)
	{
		// Stays null when no step matches, so callers must check it before use.
		arDownVal=null;
		for( int i=0; i<Initialization_info.STEP_CNT;i++)
		{
			int[] iarr = new int[2];
			ConvertString(ref iarr,ref initialization_info[idx].steps[i]);
			if( iarr[0] <= upgradeCnt && iarr[1] >= upgradeCnt )
			{
				// Example: a down range of "[5:10]" yields {5, 10}.
				arDownVal = new int[2];
				ConvertString(ref arDownVal,ref initialization_info[idx].stepDownVals[i]);
				break;
			}
		}
	}

	/// <summary>
	/// Same loader pattern. Rows are grouped by grade in repairGradeLink.
	/// </summary>
	public static void LoadRepair_Info(TextAsset text)
	{
		if( repair_Info != null )
		{
			if(Debug.isDebugBuild) Debug.Log ("TableMgr : Repair_Info is already loaded");
			return;
		}
		if (text) {
			if(Debug.isDebugBuild) Debug.Log (text.name);
		} else {
			Debug.LogError ("Repair_Info Loading Error!!");
			return;
		}
		currentByteArr = Decrypt (text.bytes, KeyData ());
		int idx = 0;
		
		Int16 tableCount = ByteToInt16 (idx);				idx += 2;
		repair_Info = new Repair_Info[tableCount];
		repairGradeLink  = new Dictionary<short, List<short>>();
		for (int i = 0; i < tableCount; i++) {
			Int16 tempIndex = ShortAtOffset(ref idx);
			repair_Info [i] = new Repair_Info(){
				Index = ShortAtOffset(ref idx),
				Grade = ShortAtOffset(ref idx),
				RepairPriceType = IntAtOffset(ref idx),
				RepairPriceValue = IntAtOffset(ref idx),
				RepairPriceLimit = IntAtOffset(ref idx),
				RepairValue = StringAtOffset(ref idx),
				DecreaseProbability = IntAtOffset(ref idx)
			};

			if( !repairGradeLink.ContainsKey(repair_Info [i].Grade) )
			{
				repairGradeLink.Add( repair_Info [i].Grade, new List<short>());
			}
			repairGradeLink[repair_Info [i].Grade].Add( repair_Info [i].Index );
		}
		currentByteArr = null;
		text = null;
	}

	/// <summary>
	/// Returns the repair price for upgradeCnt, capped at the row limit.
	/// </summary>
	public static int GetRepiarPrice( short idx, int upgradeCnt)
	{
		// Uses count + 1, so a count of 0 still costs RepairPriceValue. Example: 100 with count 2
		// gives 300 before the cap.
		int tempV = repair_Info [idx].RepairPriceValue * (upgradeCnt + 1);
		return tempV > repair_Info [idx].RepairPriceLimit ? repair_Info [idx].RepairPriceLimit : tempV;
	}
	public static float GetRepiarProbability( short idx)
	{
		// Scales by 0.1, so 150 returns 15.0.
		return repair_Info[idx].DecreaseProbability * 0.1f ;
	}
	/// <summary>
	/// Parses RepairValue into two ints. A value of "[]" leaves both at 0.
	/// </summary>
	public static void GetRepiarUpValue( short idx, out int[] arUpVal)
	{
		arUpVal = new int[2];
		ConvertString (ref arUpVal, ref repair_Info [idx].RepairValue);
	}

	/// <summary>
	/// Decodes a resource list into a caller-owned array. Unlike the table loaders, it has no
	/// already-loaded or null-asset guard, so text must be a valid encrypted asset.
	/// </summary>
	public static void LoadResourceList( ref TextAsset text, out Resource_Info[] list)
	{
		currentByteArr = Decrypt (text.bytes, KeyData ());
		int idx = 0;
		// Same result as ByteToInt16 at 0 followed by a 2-byte step, as used in the other loaders.
		Int16 tableCount = ShortAtOffset (ref idx);	
		list = new Resource_Info[tableCount];
		for (int i = 0; i < tableCount; i++) {
			Int16 tempIndex = ShortAtOffset(ref idx);
			list[i] = new Resource_Info(){
				index = IntAtOffset(ref idx),
				path = StringAtOffset(ref idx)
			};
		}
		currentByteArr = null;
	}

	/// <summary>
	/// Loads every table once, in an order that respects the research dependencies.
	/// </summary>
	public static void LoadAll()
	{
		// loaded becomes true once every loader has been called, even if one of them logged an
		// error and returned. After that, further calls do nothing.
		if( !loaded )
		{
			LoadFighter(Resources.Load(PATH_FIGHTER) as TextAsset);
			LoadFighterReinforce(Resources.Load(PATH_FIGHTER_REINFORCE) as TextAsset);
			LoadNPC(Resources.Load(PATH_NPC) as TextAsset);
			LoadNPCWeapon(Resources.Load(PATH_NPC_WEAPON) as TextAsset);
			LoadEpisode(Resources.Load(PATH_EPISODE) as TextAsset);
			LoadMission(Resources.Load(PATH_MISSION) as TextAsset);
			LoadMissionText(Resources.Load(PATH_MISSION_TEXT) as TextAsset);
			LoadMissionReward(Resources.Load(PATH_MISSION_REWARD_INFO) as TextAsset);
			LoadItemConsumable(Resources.Load(PATH_ITEM_CONSUMABLE) as TextAsset);
			LoadItem(Resources.Load(PATH_ITEM_INFO) as TextAsset);
			LoadItemDrop(Resources.Load(PATH_ITEMDROP) as TextAsset);
			LoadItemDropBox(Resources.Load(PATH_ITEMDROPBOX) as TextAsset);
			LoadItemDropRate(Resources.Load(PATH_ITEMDROPRATE) as TextAsset);
			LoadMapSpot(Resources.Load(PATH_MAP_SPOT) as TextAsset);
			LoadTexUI(Resources.Load(PATH_TEXT_UI) as TextAsset);
			LoadTexMessage(Resources.Load(PATH_TEXT_MESSAGE) as TextAsset);
			LoadShopExchange(Resources.Load(PATH_SHOP_EXCHANGE) as TextAsset);
			LoadShopFighter(Resources.Load(PATH_SHOP_FIGHTER) as TextAsset);
			LoadShopBattleZone(Resources.Load(PATH_SHOP_BATTLEZONE) as TextAsset);
			// Tab, then type, then institute. Each step indexes arrays built by the previous one.
			LoadResearchTab(Resources.Load(PATH_RESEARCH_TAB) as TextAsset);
			LoadResearchType(Resources.Load(PATH_RESEARCH_TYPE) as TextAsset);
			LoadResearchInstitute(Resources.Load(PATH_RESEARCH_INFO) as TextAsset);
			LoadInitialization_info(Resources.Load(PATH_INITIALIZE_INFO) as TextAsset);
			LoadRepair_Info(Resources.Load(PATH_REPAIR_INFO) as TextAsset);
			// Later calls skip the whole list. The individual guards still protect direct loader
			// calls.
			loaded = true;
		}
	}

	///////////////////////////////////////////////////////////////////////////////////
	//////////////////////////////// 공용 함수들 /////////////////////////////////////
	/////////////////////////////////////////////////////////////////////////////////
		
	public static byte ByteAtOffset(ref int offset) {
		// Returns the byte at the old offset and advances the cursor by 1.
		int temp = offset;
		offset = offset + 1;
		return currentByteArr[temp];
	}
	
	/// <summary>
	/// Returns the little-endian short at the old offset and advances by 2.
	/// </summary>
	public static Int16 ShortAtOffset(ref int offset) {
		int temp = offset;
		offset = offset + 2;
		return ByteToInt16 (temp);
	}
	
	/// <summary>
	/// Returns the 4-byte little-endian int at the old offset and advances by 4.
	/// </summary>
	public static int IntAtOffset(ref int offset) {
		int temp = offset;
		offset = offset + 4;
		return ByteToInt32 (temp);
	}
	/// <summary>
	/// Returns the 8-byte value from currentByteArr at the old offset and advances by 8.
	/// </summary>
	public static long LongAtOffset(ref int offset) {
		int temp = offset;
		offset = offset + 8;
		return ByteToInt64 (temp);
	}
	/// <summary>
	/// Same as LongAtOffset but reads from saveData. LoadForDecrypt uses it.
	/// </summary>
	public static long LongAtOffsetSaveData(ref int offset) {
		int temp = offset;
		offset = offset + 8;
		return ByteToInt64SaveData (temp);
	}
	/// <summary>
	/// Reads a 2-byte byte count and then that many bytes as UTF-8. Example: length 3 followed by
	/// "abc" moves offset forward by 5. The count is in bytes, so non-ASCII characters take more
	/// than one byte each.
	/// </summary>
	public static string StringAtOffset(ref int offset) {
		Int16 length = ByteToInt16 (offset);
		offset = offset + 2;
		int temp = offset;
		offset = offset + length;
		// Decodes from currentByteArr with the shared UTF-8 encoder.
		return BytesToStr (temp, length);
	}

	/// <summary>
	/// One of the four parts that KeyData joins in order. Changing any part changes the key for
	/// every table asset and the save file, and data encrypted with the old key no longer decrypts.
	/// </summary>
	public static string Key0(){			return "1f3ee6ln";	}
	/// <summary>
	/// Uses ASCII, so characters outside it are replaced by '?'.
	/// </summary>
	public static byte[] StrToBytes(string str) {
		System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
		return encoding.GetBytes( str );
	}
	
	/// <summary>
	/// ASCII counterpart of StrToBytes for a whole array.
	/// </summary>
	public static string BytesToStr(byte[] byteArray) {
		System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
		return encoding.GetString( byteArray );
	}
	/// <summary>
	/// Decodes len bytes of currentByteArr starting at offset as UTF-8.
	/// </summary>
	public static string BytesToStr(int offset, int len){
		return encoding.GetString(currentByteArr, offset, len);
	}
	/// <summary>
	/// Little-endian: bytes 01 02 followed by six zeros give 0x0201 = 513. Each byte is masked
	/// before widening so it is not sign-extended.
	/// </summary>
	public static long ByteToInt64(int idx) {
		return  (currentByteArr [idx + 0] & 0xFF)
			|   (long)(currentByteArr [idx + 1] & 0xFF) << 8
				|   (long)(currentByteArr [idx + 2] & 0xFF) << 16
				|   (long)(currentByteArr [idx + 3] & 0xFF) << 24
				|	(long)(currentByteArr [idx + 4] & 0xFF) << 32
				|	(long)(currentByteArr [idx + 5] & 0xFF) << 40
				|   (long)(currentByteArr [idx + 6] & 0xFF) << 48
				|   (long)(currentByteArr [idx + 7] & 0xFF) << 56;
	}
	/// <summary>
	/// Fourth of the parts that KeyData joins, in the order Key0, Key1, Key2, Key3.
	/// </summary>
	public static string Key3(){			return "56a890ek";	}
	/// <summary>
	/// Same decoding as ByteToInt64, applied to saveData.
	/// </summary>
	public static long ByteToInt64SaveData(int idx) {
		return  (saveData [idx + 0] & 0xFF)
			|   (long)(saveData [idx + 1] & 0xFF) << 8
			|   (long)(saveData [idx + 2] & 0xFF) << 16
			|   (long)(saveData [idx + 3] & 0xFF) << 24
			|	(long)(saveData [idx + 4] & 0xFF) << 32
			|	(long)(saveData [idx + 5] & 0xFF) << 40
			|   (long)(saveData [idx + 6] & 0xFF) << 48
			|   (long)(saveData [idx + 7] & 0xFF) << 56;
	}
	/// <summary>
	/// Inverse of ByteToInt64: writes into currentByteArr and advances idx by 8.
	/// </summary>
	public static void Int64ToByte(long src, ref int idx) {
		currentByteArr[idx + 0] = (byte)( 0xFF & src);
		currentByteArr[idx + 1] = (byte)(0xFF & (src >> 8));
		currentByteArr[idx + 2] = (byte)(0xFF & (src >> 16));
		currentByteArr[idx + 3] = (byte)(0xFF & (src >> 24));
		currentByteArr[idx + 4] = (byte)(0xFF & (src >> 32));
		currentByteArr[idx + 5] = (byte)(0xFF & (src >> 40));
		currentByteArr[idx + 6] = (byte)(0xFF & (src >> 48));
		currentByteArr[idx + 7] = (byte)(0xFF & (src >> 56));
		idx = idx + 8;
	}
	/// <summary>
	/// Inverse of ByteToInt64SaveData, used by SaveForEncrypt. Example: 300 is written as 2C 01
	/// followed by six zero bytes.
	/// </summary>
	public static void Int64ToByteSaveData(long src, ref int idx) {
		saveData[idx + 0] = (byte)(0xFF& src);
		saveData[idx + 1] = (byte)(0xFF & (src >> 8));
		saveData[idx + 2] = (byte)(0xFF & (src >> 16));
		saveData[idx + 3] = (byte)(0xFF & (src >> 24));
		saveData[idx + 4] = (byte)(0xFF & (src >> 32));
		saveData[idx + 5] = (byte)(0xFF & (src >> 40));
		saveData[idx + 6] = (byte)(0xFF & (src >> 48));
		saveData[idx + 7] = (byte)(0xFF & (src >> 56));
		idx = idx + 8;
	}
	/// <summary>
	/// The low half is masked with 0xFFFF so its sign does not spread. Example: FF FF 01 00 gives
	/// 0xFFFF | 1 &lt;&lt; 16 = 131071.
	/// </summary>
	public static int ByteToInt32(int idx) {
		return (ByteToInt16 (idx) & 0xFFFF) 
			| (ByteToInt16 (idx + 2) << 16);
	}
	/// <summary>
	/// Same little-endian decoding but from the given array. LoadForDecrypt uses it for saved
	/// items.
	/// </summary>
	public static int ByteToInt32(int idx, ref byte[] src) {
		return  (src [idx + 0] & 0xFF)
			|   (src [idx + 1] & 0xFF) << 8
			|   (src [idx + 2] & 0xFF) << 16
			|   (src [idx + 3] & 0xFF) << 24;
	}
	/// <summary>
	/// Second of the four parts that KeyData joins.
	/// </summary>
	public static string Key1(){			return "ap1purd6";	}
	/// <summary>
	/// Little-endian write into currentByteArr. 0xFF000000 is a uint, so that mask is applied in
	/// long arithmetic and the shift still yields the top byte.
	/// </summary>
	public static void Int32ToByte(int src, ref int idx) {
		currentByteArr[idx + 0] = (byte)( 0xFF & src);
		currentByteArr[idx + 1] = (byte)((0xFF00 & src) >> 8);
		currentByteArr[idx + 2] = (byte)((0xFF0000 & src) >> 16);
		currentByteArr[idx + 3] = (byte)((0xFF000000 & src) >> 24);
		idx = idx + 4;
	}
	/// <summary>
	/// Same as the previous overload but writes into dst. SaveForEncrypt uses it for items.
	/// </summary>
	public static void Int32ToByte(int src, ref byte[] dst, ref int idx) {
		dst[idx + 0] = (byte)( 0xFF & src);
		dst[idx + 1] = (byte)((0xFF00 & src) >> 8);
		dst[idx + 2] = (byte)((0xFF0000 & src) >> 16);
		dst[idx + 3] = (byte)((0xFF000000 & src) >> 24);
		idx = idx + 4;
	}
	/// <summary>
	/// Joins two bytes low first and casts to a signed short. Example: 34 12 gives 4660, and FF FF
	/// gives -1.
	/// </summary>
	public static Int16 ByteToInt16(int idx) {
		return (Int16)((currentByteArr[idx + 0] & 0xFF) 
			| (currentByteArr[idx + 1] & 0xFF) << 8);
	}
	/// <summary>
	/// Inverse of ByteToInt16: writes into currentByteArr and advances by 2.
	/// </summary>
	public static void Int16ToByte(Int16 src, ref int idx) {
		currentByteArr[idx + 0] = (byte)( (0xFF & src));
		currentByteArr[idx + 1] = (byte)((0xFF00 & src) >> 8);
		idx = idx + 2;
	}
	/// <summary>
	/// The key for table assets and the save file, built by joining the four parts in fixed order.
	/// </summary>
	public static string KeyData(){
		return Key0() + Key1() + Key2() + Key3();
	}
	/// <summary>
	/// Third of the four parts that KeyData joins.
	/// </summary>
	public static string Key2(){
		return "ie90t23g";
	}
	/// <summary>
	/// A separate key, used only by ClientToServerEncrypt and ServerToClientDecrypt. Data it
	/// encrypts can be read back only with the same key bytes.
	/// </summary>
	public static string KeyDataServer(){
		return "SERVER_KEY_16CHR";
	}
	/////////////////////////////////////////////////////////////////////////////////
	///////////////////////////// Encrypt/Decrypt ////////////////////////////////
	//////////////////////////////////////////////////////////////////////////////
	public static byte[] Encrypt(byte[] toEncrypt, string key) {
		// The UTF-8 byte count of the key must be a valid Rijndael key size (16, 24 or 32).
		// Otherwise setting Key throws.
		byte[] keyArray = encoding.GetBytes(key);
		
		// A new cipher object is created for each call, so no state carries over between calls.
		RijndaelManaged rDel = new RijndaelManaged();
		rDel.Key = (keyArray);
		// In ECB mode each 16-byte block is encrypted on its own and no IV is used, so decryption
		// needs only the key.
		rDel.Mode = CipherMode.ECB;
		// PKCS7 always adds 1 to 16 bytes: 100 bytes become 112, and 4096 become 4112.
		rDel.Padding = PaddingMode.PKCS7;
		
		ICryptoTransform cTransform = rDel.CreateEncryptor();
		// Encrypts the whole array in one call and returns a new array.
		byte[] resultArray = cTransform.TransformFinalBlock(toEncrypt, 0, toEncrypt.Length);
		
		return resultArray;
	}
	
	/// <summary>
	/// Inverse of Encrypt with the same mode and padding. The input length must be a multiple of 16
	/// and the padding must check out, or the call throws.
	/// </summary>
	public static byte[] Decrypt(byte[] toDecrypt, string key) {
		byte[] keyArray = encoding.GetBytes(key);
		
		RijndaelManaged rDel = new RijndaelManaged();
		rDel.Key = (keyArray);
		rDel.Mode = CipherMode.ECB;
		rDel.Padding = PaddingMode.PKCS7;
		
		ICryptoTransform cTransform = rDel.CreateDecryptor();
		// Returns only the plaintext, with the padding already removed.
		byte[] resultArray = cTransform.TransformFinalBlock(toDecrypt, 0, toDecrypt.Length);
		return resultArray;
	}
	
	//	주고 받는 정보 Encrypt / Decrypt하기 +string 리턴
	public static string ClientToServerEncrypt(string toEncrypt){
		// Uses the server key, not KeyData.
		byte[] keyArray = encoding.GetBytes(KeyDataServer());
		// Text is encrypted as its UTF-8 bytes.
		byte[] toEncryptArray = encoding.GetBytes( toEncrypt );
		
		RijndaelManaged rDel = new RijndaelManaged();
		rDel.Key = (keyArray);
		rDel.Mode = CipherMode.ECB;
		rDel.Padding = PaddingMode.PKCS7;
		
		ICryptoTransform cTransform = rDel.CreateEncryptor();
		byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
		
		string resultString = string.Empty;
		
		for (int i = 0; i < resultArray.Length; i++) {
			// Each cipher byte becomes two lowercase hex digits, so 10 becomes "0a". Five bytes of
			// text pad to one 16-byte block and produce 32 hex characters.
			resultString += string.Format ("{0:x2}", (System.Convert.ToUInt32( resultArray[i].ToString())));
		}
		return resultString;
	}
	/// <summary>
	/// Inverse of ClientToServerEncrypt: parses hex pairs, decrypts with the server key and decodes
	/// the result as UTF-8.
	/// </summary>
	public static string ServerToClientDecrypt(string hexString){
		byte[] keyArray = encoding.GetBytes(KeyDataServer());
		
		// An odd length is only logged, and processing continues.
		if (hexString.Length % 2 != 0)
			Debug.Log ("Convert Hex String Error!!");
		// Integer division drops a trailing odd character, so 33 characters yield 16 bytes.
		byte[] toDecrypt = new byte[hexString.Length / 2];
		for(int i = 0; i < toDecrypt.Length ; i++)
		{
			string sub = hexString.Substring(i*2, 2);
			
			// Accepts upper or lower case hex, with invariant culture.
			toDecrypt[i] = Byte.Parse(sub, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
		}
		
		RijndaelManaged rDel = new RijndaelManaged();
		rDel.Key = (keyArray);
		rDel.Mode = CipherMode.ECB;
		rDel.Padding = PaddingMode.PKCS7;
		
		ICryptoTransform cTransform = rDel.CreateDecryptor();
		byte[] resultArray = cTransform.TransformFinalBlock(toDecrypt, 0, toDecrypt.Length);
		// Decoded as UTF-8, matching the encoding used before encryption.
		return encoding.GetString(resultArray);
	}
	
	
	////////////////////////////////////////////////////////////////
	////////////////// String convert to Hex  Start ///////////////
	//////////////////////////////////////////////////////////////
	public static string ConvertStringToHex( string asciiString ){
		// Each character code is written as at least two lowercase hex digits, so 'A' becomes
		// "41". Codes above 255 take three or four digits, which ConvertHexToString does not read
		// back.
		string hex = string.Empty;
		foreach ( char c in asciiString ){
			int tmp = c;
			// The code goes through its decimal string and then UInt32 before hex formatting.
			hex += string.Format ("{0:x2}", (System.Convert.ToUInt32(tmp.ToString())));
		}
		return hex;
	}
	public static string ConvertHexToString( string HexValue ){
		string StrValue = string.Empty;
		// Takes two hex characters at a time. An odd-length input throws on the last Substring.
		while (HexValue.Length > 0){
			StrValue += System.Convert.ToChar( System.Convert.ToUInt32( HexValue.Substring( 0, 2 ), 16)).ToString();
			HexValue = HexValue.Substring( 2, HexValue.Length - 2);
		}
		return StrValue;
	}
	/// <summary>
	/// Parses text such as "[3:7]" into the given int array. The array length sets how many parts
	/// are read.
	/// </summary>
	public static void ConvertString(ref int[] iarr, ref string s)
	{
		char[] delimiters = {'[', ']'};
		// An exact "[]" leaves the array unchanged, so callers keep whatever values it already
		// held.
		if( "[]" != s )
		{
			// Trim strips brackets only at the two ends. Inner text is split on ':'.
			string tStr = s.Trim(delimiters);
			string[] s1 = tStr.Split(':');
			for(int i=0; i<iarr.Length;i++)
			{
				// Fewer parts than array slots throw IndexOutOfRangeException, and a non-numeric
				// part throws FormatException.
				iarr[i] = System.Int32.Parse( s1[i] );
			}
		}
	}
	/// <summary>
	/// Float counterpart of the int overload. It parses with the current culture.
	/// </summary>
	public static void ConvertString(ref float[] iarr, ref string s)
	{
		char[] delimiters = {'[', ']'};
		if( "[]" != s )
		{
			string tStr = s.Trim(delimiters);
			string[] s1 = tStr.Split(':');
			// Loops over the parts rather than the array, so the array must have at least as many
			// slots as there are parts.
			for(int i=0; i<s1.Length;i++)
			{
				iarr[i] = System.Single.Parse( s1[i] );
			}
		}
	}
	public static string ByteArrayToString(byte[] ba)
	{
		// BitConverter gives uppercase pairs joined by '-', so {0x0A, 0xFF} becomes "0AFF" once
		// the dashes are removed.
		string hex = BitConverter.ToString(ba);
		return hex.Replace("-", "");
	}
	
	/// <summary>
	/// Inverse of ByteArrayToString: "0aff" becomes {10, 255}. Upper and lower case are both
	/// accepted.
	/// </summary>
	public static byte[] StringToByteArray(string hex) 
	{
		int NumberChars = hex.Length;
		byte[] bytes = new byte[NumberChars / 2];
		// Steps two characters at a time, so an odd-length input throws on the last Substring.
		for (int i = 0; i < NumberChars; i += 2)
			bytes[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);
		return bytes;
	}
	
}
