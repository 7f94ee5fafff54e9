using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;
using Battlehub.RTSaveLoad.Surrogates;
using Battlehub.RTSaveLoad.PersistentObjects.UI;
using Battlehub.RTSaveLoad.PersistentObjects.AssetBundles;
using Battlehub.RTSaveLoad.PersistentObjects.Networking;
using Battlehub.RTSaveLoad.PersistentObjects.TextMeshPro;
using Battlehub.RTSaveLoad.PersistentObjects.UnityEventPersistentEntries;
using Battlehub.RTSaveLoad.PersistentObjects.UnityEventPersistentEntries.Editor;
public sealed partial class RTTypeModel : TypeModel {
}
