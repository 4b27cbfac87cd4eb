/*
 * Holds the nested types the lab model is built from: equipment items and groups, resource maps,
 * teaching steps with key points and sub-steps, per-subject setting flags, and the enums they use.
 * GroupData lists slave EquipData while EquipData holds a GroupData, so equipment forms a tree.
 * Script text and item payloads are kept as plain strings. keyLuaData, conditionData and condition
 * are left null until assigned, while the other reference fields start as new empty instances.
 * Most setting classes pair each flag with a player-prefixed twin.
 */
using System.Collections.Generic;

namespace LabModel_2_0_0
{
    public class GroupData
    {
        public int groupID;

        public List<EquipData> listSlaveItem = new List<EquipData>();

        /// <summary>
        /// DelStrategy starts at Related = 1, so an unset field holds 0, which matches none of the
        /// named values, and a comparison against any of them is false.
        /// </summary>
        public DelStrategy delStrategy;
    }

    public class ItemData
    {
        public int labObjType;

        public string classAndABName = "";

        public string numberText = "";

        /// <summary>
        /// The wrapper holds only one string; nothing here parses or checks it.
        /// </summary>
        public CommonJsonData commonJsonData = new CommonJsonData();
    }

    public class CommonJsonData
    {
        public string jsonData = "";
    }

    public class ItemDataModel
    {
        public List<ItemData> listItemData = new List<ItemData>();

        public List<GroupData> listGroupData = new List<GroupData>();
    }

    public class ResModel
    {
        /// <summary>
        /// Both maps are string to string; Dictionary refuses null keys and throws if Add is given
        /// a key already present, while the indexer overwrites it.
        /// </summary>
        public Dictionary<string, string> externalRes = new Dictionary<string, string>();

        public Dictionary<string, string> internalRes = new Dictionary<string, string>();
    }

    public class StepKeypointData
    {
        /// <summary>
        /// Not initialized, so it stays null on a new key point; readers must check before use.
        /// </summary>
        public KeyStepLuaData keyLuaData;

        public string content = "";

        public StepResType resType = StepResType.Text;

        public string resName = "";

        /// <summary>
        /// A new key point starts with a count of 1, type Text and degree Low, the first member of
        /// each enum.
        /// </summary>
        public int remindCount = 1;

        public StepDegreeType degree = StepDegreeType.Low;
    }

    public class KeyStepLuaData
    {
        public int operationType;

        public string luaData = "";
    }

    public class StepCondition
    {
        public int templateID;

        /// <summary>
        /// Left null by default, unlike the string fields beside it.
        /// </summary>
        public StepConditionData conditionData;

        public string name = "";

        public string description = "";
    }

    public class StepConditionData
    {
        public int ID;

        public string luaData = "";
    }

    public class SubStepData
    {
        /// <summary>
        /// Null until assigned, so a new sub-step has no condition to read.
        /// </summary>
        public StepCondition condition;

        public bool isKeySubStep;

        public bool triggerCombo;

        /// <summary>
        /// A plain float; nothing here fixes its unit.
        /// </summary>
        public float comboTime;

        public string cardID = "";
    }

    public class DiagramInfoData
    {
        public List<string> images = new List<string>();
    }

    public class TestPointData
    {
        public string title = "";

        public List<string> contents = new List<string>();

        public List<string> images = new List<string>();

        public List<string> movies = new List<string>();
    }

    public class ChemistrySettingData
    {
        /// <summary>
        /// Each flag has a Player-prefixed twin, and all twelve default to false.
        /// </summary>
        public bool XianShiWenDu;

        public bool PlayerXianShiWenDu;

        public bool XianShiTiJi;

        public bool PlayerXianShiTiJi;

        public bool XianShiMoEr;

        public bool PlayerXianShiMoEr;

        public bool XianShiHuaXueFangChengShi;

        public bool PlayerXianShiHuaXueFangChengShi;

        public bool XianShiNongDu;

        public bool PlayerXianShiNongDu;

        public bool XianShiZhiLiang;

        public bool PlayerXianShiZhiLiang;
    }

    public class CommonSettingData
    {
        /// <summary>
        /// The only flag in this class that defaults to true; suoFangBiLi likewise starts at 1
        /// rather than 0.
        /// </summary>
        public bool qiDongYinXiao = true;

        public bool shiJianKongZhi;

        public bool xianShiDuShu;

        public bool xianShiXuHao;

        public bool xianShiSunHuai;

        public float suoFangBiLi = 1f;

        public string moKuai = "";

        public bool xianShiGuanChaChuangKou;

        public bool xuanZhongGuanChaChuangKou;
    }

    public class CircuitSettingData
    {
        public bool xianShiDaoXianDianLiu;

        public bool playerXianShiDaoXianDianLiu;
    }

    public class MechanicsSettingData
    {
        public TrajactoryData trajactoryData = new TrajactoryData();

        public bool kongQiZuLi;

        public bool playerKongQiZuLi;

        /// <summary>
        /// Starts at 9.8, while every flag in this class starts false.
        /// </summary>
        public float zhongLiJiaSuDu = 9.8f;

        public bool playerZhongLiJiaSuDu;

        public bool yunDongGuiJi;

        public bool playerYunDongGuiJi;
    }

    public class ElectromagnetismSettingData
    {
        public bool xianShiDianChangXian;

        public bool playerXianShiDianChangXian;

        public bool xianShiDengShiXian;

        public bool playerXianShiDengShiXian;

        public bool xianShiCiGanXian;

        public bool playerXianShiCiGanXian;
    }

    public class OpticsSettingData
    {
        public bool xianShiJiaoDu;

        public bool playerXianShiJiaoDu;

        public bool xianShiFanSheGuangXian;

        public bool playerXianShiFanSheGuangXian;

        public bool xianShiGuangLuFangXiang;

        public bool playerXianShiGuangLuFangXiang;

        public bool xianShiChengXiang;

        public bool playerXianShiChengXiang;
    }

    public class StepData
    {
        public string title = "";

        public string content = "";

        public string description = "";

        public string summary = "";

        public string image = "";

        public string modelName = "";

        public List<StepKeypointData> keyPoints = new List<StepKeypointData>();

        public List<SubStepData> subSteps = new List<SubStepData>();
    }

    public class RunningStateData
    {
        public int state;

        /// <summary>
        /// A new object has state 0, speed 11 and a point at 0,0,0.
        /// </summary>
        public int speed = 11;

        public UiPoint point = new UiPoint();
    }

    public class TimeControlSettingData
    {
        public RunningStateData stateData = new RunningStateData();
    }

    public class TrajactoryData
    {
        /// <summary>
        /// Defaults: shadow, 0.1, red and moveTrajactory, each enum set to its first member.
        /// </summary>
        public TrajactoryType type = TrajactoryType.shadow;

        public float stepTime = 0.1f;

        public MotionTrailColor colorType = MotionTrailColor.red;

        public PatternType patternType = PatternType.moveTrajactory;
    }

    public enum TrajactoryType
    {
        shadow,

        fullline,

        dottedline
    }

    public enum DelStrategy
    {
        /// <summary>
        /// Later members count up from here: Independent is 2 and SlaveIndependent is 3.
        /// </summary>
        Related = 1,

        Independent,

        SlaveIndependent
    }

    /// <summary>
    /// Implicit values: Low 0, Mid 1, High 2.
    /// </summary>
    public enum StepDegreeType
    {
        Low,

        Mid,

        High
    }

    /// <summary>
    /// Implicit values from Text 0 up to NPC 5, so an unset field reads as Text.
    /// </summary>
    public enum StepResType
    {
        Text,

        TextAndImage,

        Gif,

        Movie,

        Voice,

        NPC
    }

    public enum MotionTrailColor
    {
        red,

        black,

        blue,

        green,

        orange,

        yellow
    }

    public enum PatternType
    {
        moveTrajactory,

        allTrajactory
    }

    /// <summary>
    /// Uses double components, while TransformInfo and CameraModel use float.
    /// </summary>
    public class UiPoint
    {
        public double x;

        public double y;

        public double z;
    }
}
