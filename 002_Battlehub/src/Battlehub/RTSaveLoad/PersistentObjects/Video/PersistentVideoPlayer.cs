/*
 * Protobuf contract for a video player's saved settings. It holds the source and its clip or url,
 * the playback options, the audio output, the render target links and the current time and frame.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects.Video
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentVideoPlayer : Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour
    {
        /// <summary>
        /// aspectRatio holds Unity's enum as a uint. audioOutputMode, renderMode, source and
        /// timeSource do the same.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public uint aspectRatio { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public uint audioOutputMode { get; set; }
        /// <summary>
        /// clip is a long in place of an object reference. targetCamera, targetMaterialRenderer and
        /// targetTexture are stored the same way.
        /// </summary>
        [ProtoBuf.ProtoMember(3)]
        public long clip { get; set; }
        /// <summary>
        /// controlledAudioTrackCount is a ushort, so its range is 0 to 65535.
        /// </summary>
        [ProtoBuf.ProtoMember(4)]
        public ushort controlledAudioTrackCount { get; set; }
        /// <summary>
        /// frame is a long like the link fields, but it holds a frame number, as Unity's frame
        /// property does.
        /// </summary>
        [ProtoBuf.ProtoMember(5)]
        public long frame { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public bool isLooping { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public bool playOnAwake { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public float playbackSpeed { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public uint renderMode { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public bool sendFrameReadyEvents { get; set; }
        [ProtoBuf.ProtoMember(11)]
        public bool skipOnDrop { get; set; }
        [ProtoBuf.ProtoMember(12)]
        public uint source { get; set; }
        [ProtoBuf.ProtoMember(13)]
        public long targetCamera { get; set; }
        [ProtoBuf.ProtoMember(14)]
        public float targetCameraAlpha { get; set; }
        [ProtoBuf.ProtoMember(15)]
        public string targetMaterialProperty { get; set; }
        [ProtoBuf.ProtoMember(16)]
        public long targetMaterialRenderer { get; set; }
        [ProtoBuf.ProtoMember(17)]
        public long targetTexture { get; set; }
        /// <summary>
        /// time is a double, matching the precision of Unity's playback time.
        /// </summary>
        [ProtoBuf.ProtoMember(18)]
        public double time { get; set; }
        [ProtoBuf.ProtoMember(19)]
        public uint timeSource { get; set; }
        [ProtoBuf.ProtoMember(20)]
        public string url { get; set; }
        [ProtoBuf.ProtoMember(21)]
        public bool waitForFirstFrame { get; set; }
    }
}
