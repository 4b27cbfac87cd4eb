/*
 * Defines the root of a saved lab document: LabModel carries a version string, a creation-time
 * string, a list of SceneModel entries, one SettingModel and one ResModel. Each SceneModel bundles
 * placed equipment, equipment templates, steps, teaching info and a camera pose. Every reference
 * field here starts as a new instance and every string as "", so a freshly built LabModel has no
 * null members in its object graph. The types are plain public fields with no behavior, so whoever
 * holds a reference reads and writes the same shared object.
 */
using System.Collections.Generic;

namespace LabModel_2_0_0
{
    public class TeachInfoModel
    {
        public List<TestPointData> listTeachInfoData = new List<TestPointData>();

        public DiagramInfoData diagramInfo = new DiagramInfoData();
    }

    public class EquipTemplateData
    {
        public int numCount;

        public EquipType equipType;

        /// <summary>
        /// Each template embeds a full EquipData, including its own GroupData, so a template can
        /// describe a whole group of items and not just one.
        /// </summary>
        public EquipData equipData = new EquipData();

        public bool isNotLimit;

        public bool isFixed;
    }

    public class EquipObjectData
    {
        public EquipData equipData = new EquipData();

        public bool isFixed;
    }

    /// <summary>
    /// Unlike TransformInfo, the camera pose keeps rotation as three Euler angles and has no scale,
    /// plus a separate distance and fieldOfView.
    /// </summary>
    public class CameraModel
    {
        public int ID;

        public bool isValid;

        public float distance;

        public float fieldOfView;

        public float posX;

        public float posY;

        public float posZ;

        public float eulerAngleX;

        public float eulerAngleY;

        public float eulerAngleZ;
    }

    public class EquipmentTemplateModel
    {
        public List<EquipTemplateData> listEquipTemplateData = new List<EquipTemplateData>();
    }

    public class SettingModel
    {
        public CommonSettingData commonSetting = new CommonSettingData();

        public CircuitSettingData circuitSetting = new CircuitSettingData();

        public ElectromagnetismSettingData electromagnetismSetting = new ElectromagnetismSettingData();

        public OpticsSettingData opticsSetting = new OpticsSettingData();

        /// <summary>
        /// The field is named dynamicsSetting but holds a MechanicsSettingData.
        /// </summary>
        public MechanicsSettingData dynamicsSetting = new MechanicsSettingData();

        public TimeControlSettingData timeControlSetting = new TimeControlSettingData();

        public ChemistrySettingData chemistrySettingData = new ChemistrySettingData();
    }

    public class LabModel
    {
        public int currentSceneID;

        /// <summary>
        /// Defaults to "2.0.0", the same number the namespace ends in.
        /// </summary>
        public string version = "2.0.0";

        /// <summary>
        /// Starts as "" rather than null, so string calls on it do not throw before a value is
        /// assigned.
        /// </summary>
        public string createTime = "";

        public List<SceneModel> labScenes = new List<SceneModel>();

        public SettingModel settingModel = new SettingModel();

        public ResModel resModel = new ResModel();
    }

    public class EquipData
    {
        public string GUID = "";

        public ItemData itemData = new ItemData();

        public TransformInfo transformInfo = new TransformInfo();

        /// <summary>
        /// GroupData holds a list of EquipData, each with its own GroupData, so equipment nests to
        /// any depth through this field.
        /// </summary>
        public GroupData groupData = new GroupData();
    }

    /// <summary>
    /// Implicit values: ObjectEquip is 0, ListEquip is 1, so an unset equipType reads as
    /// ObjectEquip.
    /// </summary>
    public enum EquipType
    {
        ObjectEquip,

        ListEquip
    }

    public class EquipObjectModel
    {
        public List<EquipObjectData> listEquipObjectData = new List<EquipObjectData>();
    }

    public class SceneModel
    {
        public int ID;

        public EquipObjectModel equipObjectModel = new EquipObjectModel();

        public EquipmentTemplateModel equipmentTemplateModel = new EquipmentTemplateModel();

        public string induceData = "";

        public StepsDataModel stepsDataModel = new StepsDataModel();

        public TeachInfoModel teachInfoModel = new TeachInfoModel();

        public CameraModel cameraModel = new CameraModel();
    }

    public class StepsDataModel
    {
        public List<StepData> listStepData = new List<StepData>();
    }

    /// <summary>
    /// All fields default to 0, so a new TransformInfo has scale 0,0,0 and all four rotation
    /// components 0 until filled in.
    /// </summary>
    public class TransformInfo
    {
        public float posX;

        public float posY;

        public float posZ;

        public float rotateX;

        public float rotateY;

        public float rotateZ;

        public float rotateW;

        public float scaleX;

        public float scaleY;

        public float scaleZ;
    }
}
