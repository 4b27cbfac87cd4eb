/*
 * Pins how the lab file model behaves under Newtonsoft.Json, using xUnit. The tests cover the
 * defaults a fresh LabModel carries, a lossless round trip through every nested collection, and
 * how a sparse hand-written file is filled in. The round-trip test compares the serialized text
 * before and after reading, so any member that is dropped or altered on the way fails it. The
 * sparse-file test shows that members missing from the JSON keep the values a new object starts
 * with.
 */
using LabModel_2_0_0;
using Newtonsoft.Json;
using Xunit;

public class LabModelTests
{
    [Fact]
    public void NewLabCarriesTheFormatDefaults()
    {
        // Nothing is deserialized here, so every assertion below checks a value the constructors
        // and initializers set on their own.
        var lab = new LabModel();

        Assert.Equal("2.0.0", lab.version);
        Assert.Empty(lab.labScenes);
        Assert.Empty(lab.resModel.externalRes);
        Assert.Empty(lab.resModel.internalRes);
        // Every nested settings object is reached without null checks, so the test also requires
        // each of them to be created with the model.
        SettingModel settings = lab.settingModel;
        Assert.True(settings.commonSetting.qiDongYinXiao);
        Assert.Equal(1f, settings.commonSetting.suoFangBiLi);
        Assert.False(settings.circuitSetting.xianShiDaoXianDianLiu);
        Assert.False(settings.electromagnetismSetting.xianShiDianChangXian);
        Assert.False(settings.opticsSetting.xianShiJiaoDu);
        Assert.Equal(9.8f, settings.dynamicsSetting.zhongLiJiaSuDu);
        TrajactoryData trajectory = settings.dynamicsSetting.trajactoryData;
        Assert.Equal(TrajactoryType.shadow, trajectory.type);
        Assert.Equal(0.1f, trajectory.stepTime);
        Assert.Equal(MotionTrailColor.red, trajectory.colorType);
        Assert.Equal(PatternType.moveTrajactory, trajectory.patternType);
        Assert.Equal(11, settings.timeControlSetting.stateData.speed);
        Assert.False(settings.chemistrySettingData.XianShiWenDu);
    }

    [Fact]
    public void FilledLabAndItemsComeBackFromJson()
    {
        // This one object appears as the group's slave, as a template's equipData and later inside
        // ItemDataModel, so it is serialized in several places.
        var slave = new EquipData { GUID = "slave", itemData = new ItemData { labObjType = 2, classAndABName = "Wire" } };
        var equip = new EquipData
        {
            GUID = "battery-1",
            itemData = new ItemData { labObjType = 1, numberText = "B1", commonJsonData = new CommonJsonData { jsonData = "{\"volt\":3}" } },
            transformInfo = new TransformInfo { posX = 1.5f, rotateW = 1f, scaleY = 2f },
            groupData = new GroupData { groupID = 7, listSlaveItem = { slave }, delStrategy = DelStrategy.SlaveIndependent },
        };
        var scene = new SceneModel
        {
            ID = 1,
            induceData = "induce",
            cameraModel = new CameraModel { ID = 3, isValid = true, fieldOfView = 60f, eulerAngleY = 45f },
        };
        scene.equipObjectModel.listEquipObjectData.Add(new EquipObjectData { equipData = equip, isFixed = true });
        scene.equipmentTemplateModel.listEquipTemplateData.Add(
            new EquipTemplateData { numCount = 4, equipType = EquipType.ListEquip, isNotLimit = true, equipData = slave });
        scene.stepsDataModel.listStepData.Add(new StepData
        {
            title = "Close the switch",
            keyPoints = { new StepKeypointData { keyLuaData = new KeyStepLuaData { operationType = 2, luaData = "close()" }, resType = StepResType.Gif, degree = StepDegreeType.Mid } },
            subSteps = { new SubStepData { condition = new StepCondition { templateID = 9, conditionData = new StepConditionData { ID = 5, luaData = "lit()" } }, comboTime = 2.5f, cardID = "c1" } },
        });
        scene.teachInfoModel.listTeachInfoData.Add(new TestPointData { title = "Ohm", contents = { "U=IR" }, movies = { "ohm.mp4" } });
        scene.teachInfoModel.diagramInfo.images.Add("circuit.png");
        // The second scene sets only its ID, so the round trip also covers scenes whose
        // collections stay at their defaults.
        var lab = new LabModel { currentSceneID = 1, createTime = "2026-12-10", labScenes = { scene, new SceneModel { ID = 2 } } };
        lab.settingModel.commonSetting.moKuai = "physics";
        lab.settingModel.dynamicsSetting.trajactoryData.colorType = MotionTrailColor.blue;
        lab.settingModel.timeControlSetting.stateData.point.z = -0.25;
        lab.settingModel.chemistrySettingData.PlayerXianShiMoEr = true;
        lab.resModel.externalRes["bulb"] = "res/bulb.ab";
        lab.resModel.internalRes["wire"] = "Wire";

        string json = JsonConvert.SerializeObject(lab);
        LabModel read = JsonConvert.DeserializeObject<LabModel>(json);

        // Comparing text instead of objects works because Json.NET writes a type's members in the
        // same order each time, so equal models give equal strings.
        Assert.Equal(json, JsonConvert.SerializeObject(read));
        Assert.Equal("slave", read.labScenes[0].equipObjectModel.listEquipObjectData[0].equipData.groupData.listSlaveItem[0].GUID);
        Assert.Equal("lit()", read.labScenes[0].stepsDataModel.listStepData[0].subSteps[0].condition.conditionData.luaData);

        // ItemDataModel is not reached from LabModel in this test, so it gets its own round trip.
        var items = new ItemDataModel { listItemData = { slave.itemData }, listGroupData = { equip.groupData } };
        string itemsJson = JsonConvert.SerializeObject(items);
        ItemDataModel readItems = JsonConvert.DeserializeObject<ItemDataModel>(itemsJson);
        Assert.Equal(itemsJson, JsonConvert.SerializeObject(readItems));
        Assert.Equal(7, readItems.listGroupData[0].groupID);
    }

    [Fact]
    public void HandWrittenLabFileReadsAsTheFormatSays()
    {
        // Most members are left out on purpose, so the assertions show which defaults survive
        // reading a partial file.
        const string json = @"{
            ""currentSceneID"": 4,
            ""labScenes"": [ {
                ""ID"": 4,
                ""equipObjectModel"": { ""listEquipObjectData"": [ { ""equipData"": { ""GUID"": ""g1"", ""groupData"": { ""delStrategy"": 1 } } } ] },
                ""stepsDataModel"": { ""listStepData"": [ { ""title"": ""Look"", ""keyPoints"": [ { ""resType"": 3, ""degree"": 2 } ] } ] }
            } ],
            ""settingModel"": { ""commonSetting"": { ""suoFangBiLi"": 2.5 } }
        }";

        LabModel lab = JsonConvert.DeserializeObject<LabModel>(json);

        SceneModel scene = Assert.Single(lab.labScenes);
        Assert.Equal(4, scene.ID);
        EquipData equip = scene.equipObjectModel.listEquipObjectData[0].equipData;
        Assert.Equal("g1", equip.GUID);
        // Enums are written as numbers here, and Json.NET maps each number to the member with that
        // underlying value.
        Assert.Equal(DelStrategy.Related, equip.groupData.delStrategy);
        StepKeypointData keyPoint = scene.stepsDataModel.listStepData[0].keyPoints[0];
        Assert.Equal(StepResType.Movie, keyPoint.resType);
        Assert.Equal(StepDegreeType.High, keyPoint.degree);
        // remindCount is absent from the JSON, so the expected 1 comes from the type's own
        // default.
        Assert.Equal(1, keyPoint.remindCount);
        // An absent object member stays null, unlike the settings objects, which exist before
        // reading.
        Assert.Null(keyPoint.keyLuaData);
        Assert.Equal(2.5f, lab.settingModel.commonSetting.suoFangBiLi);
        // suoFangBiLi was read from the file, yet its sibling default is still true, which shows
        // the existing commonSetting was filled in rather than replaced.
        Assert.True(lab.settingModel.commonSetting.qiDongYinXiao);
        Assert.Equal("2.0.0", lab.version);
    }
}
