using System;
using System.IO;
using LabModel_2_0_0;
using Newtonsoft.Json;

// Given a lab file, prints its version and each scene's contents; given none, prints a new lab file.
if (args.Length == 0)
{
    // With no file given, the default model is printed as indented JSON, ready to use as a new lab
    // file.
    Console.WriteLine(JsonConvert.SerializeObject(new LabModel(), Formatting.Indented));
    return;
}

LabModel lab = JsonConvert.DeserializeObject<LabModel>(File.ReadAllText(args[0]));
Console.WriteLine($"version {lab.version}, {lab.labScenes.Count} scenes");
foreach (SceneModel scene in lab.labScenes)
{
    // Sub-models absent from the file keep the instances the constructor made, so their counts
    // read zero.
    Console.WriteLine($"scene {scene.ID}: {scene.equipObjectModel.listEquipObjectData.Count} equipment objects, "
        + $"{scene.equipmentTemplateModel.listEquipTemplateData.Count} equipment templates, "
        + $"{scene.stepsDataModel.listStepData.Count} steps, {scene.teachInfoModel.listTeachInfoData.Count} test points");
}
