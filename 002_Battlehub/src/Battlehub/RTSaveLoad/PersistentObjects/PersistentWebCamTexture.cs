namespace Battlehub.RTSaveLoad.PersistentObjects
{
    /// <summary>
    /// Saved webcam texture settings. It adds the device name, frame rate and requested height and
    /// width to PersistentTexture's members.
    /// </summary>
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentWebCamTexture : PersistentTexture
    {
        [ProtoBuf.ProtoMember(1)]
        public string deviceName { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public float requestedFPS { get; set; }
        /// <summary>
        /// The requested size is saved apart from the width and height inherited from
        /// PersistentTexture.
        /// </summary>
        [ProtoBuf.ProtoMember(3)]
        public int requestedHeight { get; set; }
        [ProtoBuf.ProtoMember(4)]
        public int requestedWidth { get; set; }
    }
}
