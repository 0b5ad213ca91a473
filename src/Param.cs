/*
 * Holds fixed lookup data as static readonly fields on one class. It contains byte codes for the
 * CD_TYPE kinds, arrays of icon ids and display labels for sources and awards, string templates
 * built around the "&" separator, and integer ids grouped into numeric ranges by feature. Nothing
 * is computed; callers read the fields through the class name. Several id groups are laid out so
 * that an id is a base plus an offset. The icon and label arrays are paired by position, so an
 * entry added to one needs its partner at the same index in the other.
 */
using System;

public class Param
{
    /// <summary>
    /// The constructor is empty and every member is static, so nothing needs an instance; values
    /// are read as Param.NAME.
    /// </summary>
    public Param()
    {
    }


    /// <summary>
    /// Each CD_TYPE code's name ends in its own value, running from 1 to 11 with no gaps, so the
    /// stored byte can be read from the name.
    /// </summary>
    public static readonly byte CD_TYPE_EXPEDITION_1 = 1;
    public static readonly byte CD_TYPE_COLLECTION_2 = 2;
    public static readonly byte CD_TYPE_RAPID_3 = 3;
    public static readonly byte CD_TYPE_TRAIN_4 = 4;
    public static readonly byte CD_TYPE_BUILD_5 = 5;
    public static readonly byte CD_TYPE_ADD_BUILD_6 = 6;
    public static readonly byte CD_TYPE_CONSCRIPTION_7 = 7;
    public static readonly byte CD_TYPE_PROTECTION_8 = 8;
    public static readonly byte CD_TYPE_MIGRATION_9 = 9;
    public static readonly byte CD_TYPE_INSPIRE_10 = 10;
    public static readonly byte CD_TYPE_ARENA_11 = 11;

    /// <summary>
    /// Paired by index with SOURCE_NAME, and both hold 20 entries, so index 0 gives icon "10084"
    /// with label "铜钱+". Some icons repeat: indices 7 and 11 are both "10082", and indices 12 to 14
    /// are all "10078". Four entries hold "0". An icon id alone therefore does not identify its
    /// source.
    /// </summary>
    public static readonly string[] SOURCE_ICON = { "10084", "10083", "10080", "10087", "10081", "10075", "10077", "10082", "10085", "10115", "10116", "10082", "10078", "10078", "10078", "0", "0", "0", "10076", "0" };
    /// <summary>
    /// The first 15 labels end in a plus sign and the last five do not, and any code that appends
    /// text after a label will see that difference.
    /// </summary>
    public static readonly string[] SOURCE_NAME = { "铜钱+", "元宝+", "军功+", "玉石+", "军令+", "知识+", "粮食+", "龙魂+", "秘笈残页+", "经验+", "将魂+", "功勋+", "兵力+", "积分+", "军牌+", "卦象", "贡献值", "碎片", "银锭", "材料" };
    /// <summary>
    /// Paired by index with SOURCE_NAME_AWARD, with 15 entries each. Indices 0 to 12 match
    /// SOURCE_ICON exactly, while indices 13 and 14 hold their own ids, so the two icon tables
    /// agree only up to index 12.
    /// </summary>
    public static readonly string[] SOURCE_ICON_AWARD = { "10084", "10083", "10080", "10087", "10081", "10075", "10077", "10082", "10085", "10115", "10116", "10082", "10078", "11050", "11051" };
    /// <summary>
    /// Matches SOURCE_NAME for indices 0 to 12 and differs at 13 and 14, in step with the award
    /// icon table above it.
    /// </summary>
    public static readonly string[] SOURCE_NAME_AWARD = { "铜钱+", "元宝+", "军功+", "玉石+", "军令+", "知识+", "粮食+", "龙魂+", "秘笈残页+", "经验+", "将魂+", "功勋+", "兵力+", "超级大奖+", "幸运大奖+" };

    //道具强化等级显示转换
    public static readonly String Item_Intensify_Lv_Icon_By_View = "1071&_1";
    /// <summary>
    /// This is the same text as Item_Intensify_Lv_Icon_By_View without its trailing "_1". Both
    /// strings contain Key_1, so splitting either one on Key_1 puts "1071" in the first part.
    /// </summary>
    public static readonly String Item_Intensify_Lv_Icon_By_Item = "1071&";
    public static readonly String Key_1 = "&";

    /// <summary>
    /// Six ids starting at 5001, where the last digit is the trait number, so trait 4 is 5004.
    /// </summary>
    public static readonly int GENERAL_LIST_ITEM_TRAIT1 = 5001;    // 统帅
    public static readonly int GENERAL_LIST_ITEM_TRAIT2 = 5002;    // 武力
    public static readonly int GENERAL_LIST_ITEM_TRAIT3 = 5003;    // 智略
    public static readonly int GENERAL_LIST_ITEM_TRAIT4 = 5004;    // 政治
    public static readonly int GENERAL_LIST_ITEM_TRAIT5 = 5005;    // 魅力
    public static readonly int GENERAL_LIST_ITEM_TRAIT6 = 5006;    // 辨识
    /** 招将界面的将属性图片文件名 */
    public static readonly int GENERAL_Recruit_ITEM_TRAIT1 = 5101;    // 统率
    public static readonly int GENERAL_Recruit_ITEM_TRAIT2 = 5102;    // 武力
    public static readonly int GENERAL_Recruit_ITEM_TRAIT3 = 5103;    // 智略
    public static readonly int GENERAL_Recruit_ITEM_TRAIT4 = 5104;    // 政治
    public static readonly int GENERAL_Recruit_ITEM_TRAIT5 = 5105;    // 魅力
    public static readonly int GENERAL_Recruit_ITEM_TRAIT6 = 5106;    // 辨识
    public static readonly int GENERAL_Recruit_ITEM_TRAIT7 = 5107;    // 兵力
    /// <summary>
    /// This group starts at 5201 and mirrors the 5101 group one hundred higher, in the same trait
    /// order, so trait 7 is 5107 there and 5207 here. Only these two recruit groups have a seventh
    /// entry.
    /// </summary>
    public static readonly int GENERAL_Recruit_LIST_ITEM_TRAIT1 = 5201;    // 统率
    public static readonly int GENERAL_Recruit_LIST_ITEM_TRAIT2 = 5202;    // 武力
    public static readonly int GENERAL_Recruit_LIST_ITEM_TRAIT3 = 5203;    // 智略
    public static readonly int GENERAL_Recruit_LIST_ITEM_TRAIT4 = 5204;    // 政治
    public static readonly int GENERAL_Recruit_LIST_ITEM_TRAIT5 = 5205;    // 魅力
    public static readonly int GENERAL_Recruit_LIST_ITEM_TRAIT6 = 5206;    // 辨识
    public static readonly int GENERAL_Recruit_LIST_ITEM_TRAIT7 = 5207;    // 兵力


    //国家各地名介绍资源名统一
    public static readonly String[] countyIntroduceName = { "豫州", "兖州", "司隶", "徐州",
    "青州", "凉州","冀州", "雍州", "蛮州", "荆州", "幽州", "扬州","越州","怀州","并州","益州",
    "交州","夷洲","高丽"
    };

    /// <summary>
    /// Boss ids step by 10 from 10200 to 10220, then jump to 10290 for the last one.
    /// </summary>
    public static readonly int BOSS_PLAYER = 10200;
    public static readonly int BOSS_SKILL = 10210;
    public static readonly int BOSS_FIGHT = 10220;
    public static readonly int BOSS_BH_FRAME = 10290;


    /// <summary>
    /// A single id on its own, with no neighbours in the 30000 range.
    /// </summary>
    public static readonly int DIALY_BOX_DETAIL = 30000;

    //珍宝阁
    public static readonly int WEIPAI_ITEM_DUIHUAN = 40000;        //  珍宝兑换小界面
    /// <summary>
    /// The gift-window ids run one by one from 40000 to 40006 before the two effect ids below.
    /// </summary>
    public static readonly int WEIPAI_ITEM_HUMT = 40001;       //礼品图标
    public static readonly int WEIPAI_ITEM_PACKAGE = 40002;     //礼包
    public static readonly int WEIPAI_SHANGREN_HUMT = 40003;        //  点击出现的礼品帽图标
    public static readonly int WEIPAI_FIRE_1 = 40004;
    public static readonly int WEIPAI_FIRE_2 = 40005;
    public static readonly int WEIPAI_FIRE_3 = 40006;
    /// <summary>
    /// The fight and UI effect ids differ by exactly 1000 (40107 and 41107), so the UI one falls in
    /// the 41xxx range rather than the 40xxx block used by the rest of this group.
    /// </summary>
    public static readonly int WEIPAI_EFFECT_FIGHT = 40107;
    public static readonly int WEIPAI_EFFECT_UI = 41107;
    //珍宝阁
    //招募
    public static readonly int PEOPLE_CREATE_ITEM = 40010;
    public static readonly int PEOPLE_TRAM_ITEM = 40011;
    public static readonly int PEOPLE_TRAM_MEMBER = 40012;
    //排兵
    public static readonly int PLAYER_GENERAL_ATTRIBUT = 40020;
    /// <summary>
    /// Together with PLAYER_GENERAL_ATTRIBUT, these ids fill 40020 to 40023 without gaps.
    /// </summary>
    public static readonly int PLAYER_INFO = 40021; 	//玩家信息
    public static readonly int PLAYER_GENERAL_GUAXIANG = 40022; 	//卦象信息
    public static readonly int PLAYER_GENERAL_ITEM = 40023; 	//玩家武将列表
    //背包
    public static readonly int PACKAGE_ITEM = 40030;
    /// <summary>
    /// Chat friend ids run from 40040 to 40043, and the SHiLIAN ids follow at 40050 and 40051.
    /// </summary>
    public static readonly int CHAT_FRIEND_VIEW = 40040;
    public static readonly int CHAT_FRIEND_ITEM = 40041;
    public static readonly int CHAT_FRIEND_ITEM_C_ME = 40042;
    public static readonly int CHAT_FRIEND_ITEM_C_FIREND = 40043;
    public static readonly int SHiLIAN_ITEM = 40050;
    public static readonly int SHiLIAN_ITEM_ANI = 40051;
    /// <summary>
    /// The 16, 08, 04 and 02 rank ids climb by one as the suffix halves, covering 40071 to 40074.
    /// </summary>
    public static readonly int KINGWAR_PLAYER_FIGHTLOG = 40070;
    public static readonly int KINGWAR_RANK_ITEM_16 = 40071;
    public static readonly int KINGWAR_RANK_ITEM_08 = 40072;
    public static readonly int KINGWAR_RANK_ITEM_04 = 40073;
    public static readonly int KINGWAR_RANK_ITEM_02 = 40074;
    /// <summary>
    /// Rank ids run from 40080 to 40082, directly after the KINGWAR block.
    /// </summary>
    public static readonly int RANK_ITEM = 40080;		//排行榜主界面
    public static readonly int RANK_LIST_DETAIL_ITEM = 40081;
    public static readonly int RANK_SKILL_ITEM = 40082;

    public static readonly int INVESTIURE_ITEM = 40090;
    public static readonly int MIJI_ITEM = 40100;
    public static readonly int MIJI_GENERAL = 40101;

     
    //冀州之乱
    //新手引导 - START
    public static readonly int DUNGEON_POINTITEM = 40120;
    /// <summary>
    /// Together with DUNGEON_POINTITEM, the dungeon ids fill 40120 to 40125 in order.
    /// </summary>
    public static readonly int DUNGEON_GENERAL = 40121;
    public static readonly int DUNGEON_FIGHT = 40122;
    public static readonly int DUNGEON_THROUGH = 40123;
    public static readonly int DUNGEON_TALK = 40124;
    public static readonly int DUNGEON_BOSS_TIP = 40125;
    //副本
    public static readonly int REWARD_BOX_ENTER = 40130;
    //战斗结束（奖励界面）
    public static readonly int FIGHT_RESULT_ITEM = 40140;
    /// <summary>
    /// Fight result ids continue one by one from 40140 up to 40146.
    /// </summary>
    public static readonly int FIGHT_RESULT_QUESTION = 40141;
    public static readonly int FIGHT_RESULT_HELP = 40142;
    public static readonly int FIGHT_RESULT_PLUNDER = 40143;
    public static readonly int FIGHT_RESULT_INFO_WIN = 40144;
    public static readonly int FIGHT_RESULT_INFO_WIN_HERO = 40145;
    public static readonly int FIGHT_RESULT_INFO_LOST = 40146;
    //掠夺
    public static readonly int PLUNDER_BANNER = 40150;
    /// <summary>
    /// Fire ids follow the banner at 40151 to 40153. The upgrade banner sits at 40157, so 40154 to
    /// 40156 are not assigned in this class.
    /// </summary>
    public static readonly int PLUNDER_FIRE1 = 40151;
    public static readonly int PLUNDER_FIRE2 = 40152;
    public static readonly int PLUNDER_FIRE3 = 40153;
    public static readonly int PLUNDER_BANNER_UPGRADE = 40157;
    //城战
    public static readonly int CONQUER_CITY_GENERAL = 40160;
    public static readonly int CONQUER_CITY_ADVISER = 40161;

    /// <summary>
    /// These ids start at 40171, and 40170 is not used anywhere in this class.
    /// </summary>
    public static readonly int GeneralShine1 = 40171;
    public static readonly int GeneralShine2 = 40172;
    //武将完成度
    public static readonly int GENERAL_STAR_LIST = 40200;
    /// <summary>
    /// Together with GENERAL_STAR_LIST, the star ids fill 40200 to 40205, with the three synthesis
    /// steps last in number order.
    /// </summary>
    public static readonly int GENERAL_STAR_ITEM = 40201;
    public static readonly int GENERAL_STAR_SOLIDER_UPGRADE = 40202;
    public static readonly int GENERAL_STAR_SYNTHESIS_1 = 40203;
    public static readonly int GENERAL_STAR_SYNTHESIS_2 = 40204;
    public static readonly int GENERAL_STAR_SYNTHESIS_3 = 40205;


    //国家
    public static readonly int COUNTRY_ENTRANCE = 71000;		//国家基本入口
    public static readonly int COUNTRY_DETAIL = 71001;		//国家未销毁
    public static readonly int COUNTRY_DETAIL2 = 71002;		//国家已销毁
    public static readonly int COUNTRY_MENU = 71003;		//二级面板
    public static readonly int COUNTRY_INPUT = 71004;		//输入
    public static readonly int COUNTRY_OFFICER_TIP = 71005;		//任命
    public static readonly int COUNTRY_OFFICER_ANNOUNCEMENT = 71006;      //公告简化格式
    public static readonly int COUNTRY_OFFICER_ANNOUNCEMENT2 = 71007;      //公告帆布格式
    public static readonly int COUNTRY_OFFICER_TECHNOLOGY = 71008;      //科技容器
    public static readonly int COUNTRY_OFFICER_TECHNOLOGY_ITEM = 71009;      //科技节点
    public static readonly int COUNTRY_OFFICER_CONTRIBUTION = 71010;       //贡献容器
    public static readonly int COUNTRY_OFFICER_CONTRIBUTION_ITEM = 71011;       //贡献值
    public static readonly int COUNTRY_OFFICER_STORE = 71012;       //官殿仓库容器
    public static readonly int COUNTRY_OFFICER_STORE_ITEM = 71013;       //官殿仓库物品
    /// <summary>
    /// 71014 is skipped before the election ids, and both election ids carry the same label.
    /// </summary>
    public static readonly int COUNTRY_ELECTION_PLAYER = 71015;    //竞选玩家
    public static readonly int COUNTRY_ELECTION_ANI = 71016;    //竞选玩家
    /// <summary>
    /// War ids restart at 72000 and run in blocks: 72000 to 72012, 72020 to 72035, 72040 to 72046,
    /// and then 72056 to 72060 further down.
    /// </summary>
    public static readonly int COUNTRY_FIGHT_BUFF_DETAIL = 72000;    //战争--BUFF介绍弹出
    public static readonly int COUNTRY_FIGHT_CAMPSITE_DETAIL = 72001;    //战争--营地介绍弹出
    public static readonly int COUNTRY_FIGHT_RANK1 = 72002;    //战争--排行榜1
    public static readonly int COUNTRY_FIGHT_RANK2 = 72003;    //战争--排行榜2
    public static readonly int COUNTRY_FIGHT_INFO = 72004;    //战争--战争简要介绍
    public static readonly int COUNTRY_FIGHT_NOTICE = 72005;    //战争--NOTICE
    public static readonly int COUNTRY_FIGHT_MAIN_BUFF_ITEM = 72006;    //战争-战争主界面Buff分解
    public static readonly int COUNTRY_FIGHT_MAIN_MENU_LEFT = 72007;    //战争-战争主界面左面1级菜单
    public static readonly int COUNTRY_FIGHT_MAIN_MENU_RIGHT = 72008;    //战争-战争主界面右面1级菜单

    /// <summary>
    /// The four player head ids run from 72009 to 72012, so head n is 72008 + n.
    /// </summary>
    public static readonly int COUNTRY_FIGHT_PLAYER_HEAD1 = 72009;//战争 - 玩家1图标
    public static readonly int COUNTRY_FIGHT_PLAYER_HEAD2 = 72010;//战争 - 玩家2图标
    public static readonly int COUNTRY_FIGHT_PLAYER_HEAD3 = 72011;//战争 - 玩家3图标
    public static readonly int COUNTRY_FIGHT_PLAYER_HEAD4 = 72012;//战争 - 玩家4图标
    /// <summary>
    /// The three directional blocks start at 72020, 72024 and 72028, and each lists UP, DOWN, LEFT
    /// and RIGHT in that order. A direction is therefore its block base plus 0 to 3; for example,
    /// BATTACK LEFT is 72024 + 2 = 72026.
    /// </summary>
    public static readonly int COUNTRY_FIGHT_SKILL_ATTACK_UP = 72020;//战争-技能 上面攻击
    public static readonly int COUNTRY_FIGHT_SKILL_ATTACK_DOWN = 72021;//战争-技能 下面攻击
    public static readonly int COUNTRY_FIGHT_SKILL_ATTACK_LEFT = 72022;//战争-技能 左面攻击
    public static readonly int COUNTRY_FIGHT_SKILL_ATTACK_RIGHT = 72023;//战争-技能 右面攻击
    public static readonly int COUNTRY_FIGHT_SKILL_BATTACK_UP = 72024;//战争-技能 上面防守攻击
    public static readonly int COUNTRY_FIGHT_SKILL_BATTACK_DOWN = 72025;//战争-技能 下面防守攻击
    public static readonly int COUNTRY_FIGHT_SKILL_BATTACK_LEFT = 72026;//战争-技能 左面防守攻击
    public static readonly int COUNTRY_FIGHT_SKILL_BATTACK_RIGHT = 72027;//战争-技能 右面防守攻击
    public static readonly int COUNTRY_FIGHT_MOVE_EFFECT_UP = 72028;//战争-移动线特效 上
    public static readonly int COUNTRY_FIGHT_MOVE_EFFECT_DOWN = 72029;//战争-移动线特效 下
    public static readonly int COUNTRY_FIGHT_MOVE_EFFECT_LEFT = 72030;//战争-移动线特效 左
    public static readonly int COUNTRY_FIGHT_MOVE_EFFECT_RIGHT = 72031;//战争-移动线特效 右
    public static readonly int COUNTRY_FIGHT_POINT_ATTACK = 72032;//战争-雷电特效 攻击  
    public static readonly int COUNTRY_FIGHT_POINT_DEFENCE = 72033;//战争-雷电特效	防守
    public static readonly int COUNTRY_FIGHT_POINT_TIP = 72034;//战争-雷电特 提示
    public static readonly int COUNTRY_FIGHT_GONGXIAN = 72035;//战争-攻献特效
    /// <summary>
    /// Banner ids follow the WEI, SHU, WU order of their names at 72040 to 72042.
    /// </summary>
    public static readonly int COUNTRY_FIGHT_NOTICE_BANNER_WEI = 72040;//战争-交战公告 COUNTRY_WEI
    public static readonly int COUNTRY_FIGHT_NOTICE_BANNER_SHU = 72041;//战争-交战公告 COUNTRY_SHU
    public static readonly int COUNTRY_FIGHT_NOTICE_BANNER_WU = 72042;//战争-交战公告 COUNTRY_WU
    public static readonly int COUNTRY_FIGHT_POINT_FIRE1 = 72043;//战争-城市烟雾特效1
    public static readonly int COUNTRY_FIGHT_POINT_FIRE2 = 72044;//战争-城市烟雾特效2
    public static readonly int COUNTRY_FIGHT_PROTECT_Effect = 72045;//战争-村庄保护罩
    public static readonly int COUNTRY_FIGHT_CITY_ATTACK = 72046;//战争-城市攻击模式
    //PVP演绎特殊效果的资源id
    public static readonly String BATTLE_CROSS_CUP_1ST = "21029";
    /// <summary>
    /// Unlike most ids here, the cup ids are strings running from 21029 to 21031 in place order, so
    /// comparing them with an int needs a conversion first.
    /// </summary>
    public static readonly String BATTLE_CROSS_CUP_2ND = "21030";
    public static readonly String BATTLE_CROSS_CUP_3RD = "21031";

    // 传承动画
    public static readonly int INHERITANCE_ANIMATION = 42000;

    //动态对话
    public static readonly int GENERAL_TALK = 50000;
    //战斗进入
    public static readonly int FIGHT_3D_FIGHT = 60000;
    //战斗背景
    public static readonly int FIGHT_3D_SCENE = 60001;
    //回城传送特效
    public static readonly int FIGHT_3D_HuiChen = 60100;


    //冀州之乱
    public static readonly int OTHER_Tip1 = 41000;
    /// <summary>
    /// Tip ids run from 41000 to 41007 without gaps, with the five numbered tips first and the
    /// three country tips after.
    /// </summary>
    public static readonly int OTHER_Tip2 = 41001;
    public static readonly int OTHER_Tip3 = 41002;
    public static readonly int OTHER_Tip4 = 41003;
    public static readonly int OTHER_Tip5 = 41004;
    public static readonly int OTHER_TipCountry = 41005;
    public static readonly int OTHER_TipCountry2 = 41006;
    public static readonly int OTHER_TipCountry3 = 41007;

    /// <summary>
    /// This id sits in the 60xxx range beside the fight ids, rather than with the recruit ids at
    /// 40010 to 40012.
    /// </summary>
    public static readonly int HERO_ZHAOMU_ID = 60700; //武将招募 PresentSense ID
    /// <summary>
    /// The equipment ids are numbered 1 to 4 at 72056 to 72059, so equipment n is 72055 + n.
    /// </summary>
    public static readonly int ExclusiveEquipment1 = 72056;    //战争--专属装备1介绍
    public static readonly int ExclusiveEquipment2 = 72057;    //战争--专属装备2介绍
    public static readonly int ExclusiveEquipment3 = 72058;    //战争--专属装备3介绍
    public static readonly int ExclusiveEquipment4 = 72059;    //战争--专属装备4介绍
    //冀州之乱

	public static readonly int MoraItem = 72060 ; //护国佑民活动那个献脉小窗口

}
