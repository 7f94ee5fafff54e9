/*
 * Carries the saved state of an audio source for protobuf-net, adding 26 explicitly tagged
 * properties to those of PersistentBehaviour. Flags, numeric settings and playback position are
 * kept as primitives. The assets it refers to are kept as long values.
 */
namespace Battlehub.RTSaveLoad.PersistentObjects
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PersistentAudioSource : PersistentBehaviour
    {
        [ProtoBuf.ProtoMember(1)]
        public bool bypassEffects { get; set; }
        [ProtoBuf.ProtoMember(2)]
        public bool bypassListenerEffects { get; set; }
        [ProtoBuf.ProtoMember(3)]
        public bool bypassReverbZones { get; set; }
        /// <summary>
        /// The clip is held as a long rather than as a Unity object, so this class keeps no direct
        /// reference to the audio asset.
        /// </summary>
        [ProtoBuf.ProtoMember(4)]
        public long clip { get; set; }
        [ProtoBuf.ProtoMember(5)]
        public float dopplerLevel { get; set; }
        [ProtoBuf.ProtoMember(6)]
        public bool ignoreListenerPause { get; set; }
        [ProtoBuf.ProtoMember(7)]
        public bool ignoreListenerVolume { get; set; }
        [ProtoBuf.ProtoMember(8)]
        public bool loop { get; set; }
        [ProtoBuf.ProtoMember(9)]
        public float maxDistance { get; set; }
        [ProtoBuf.ProtoMember(10)]
        public float minDistance { get; set; }
        [ProtoBuf.ProtoMember(11)]
        public bool mute { get; set; }
        /// <summary>
        /// The output mixer group is also a long rather than an object reference.
        /// </summary>
        [ProtoBuf.ProtoMember(12)]
        public long outputAudioMixerGroup { get; set; }
        [ProtoBuf.ProtoMember(13)]
        public float panStereo { get; set; }
        [ProtoBuf.ProtoMember(14)]
        public float pitch { get; set; }
        [ProtoBuf.ProtoMember(15)]
        public bool playOnAwake { get; set; }
        [ProtoBuf.ProtoMember(16)]
        public int priority { get; set; }
        [ProtoBuf.ProtoMember(17)]
        public float reverbZoneMix { get; set; }
        /// <summary>
        /// rolloffMode and velocityUpdateMode are unsigned integers, not enum types, so they store
        /// the numeric value of the mode.
        /// </summary>
        [ProtoBuf.ProtoMember(18)]
        public uint rolloffMode { get; set; }
        [ProtoBuf.ProtoMember(19)]
        public float spatialBlend { get; set; }
        [ProtoBuf.ProtoMember(20)]
        public bool spatialize { get; set; }
        [ProtoBuf.ProtoMember(21)]
        public bool spatializePostEffects { get; set; }
        [ProtoBuf.ProtoMember(22)]
        public float spread { get; set; }
        /// <summary>
        /// time and timeSamples both hold the playback position, the first in seconds and the
        /// second in samples, and they are saved independently.
        /// </summary>
        [ProtoBuf.ProtoMember(23)]
        public float time { get; set; }
        [ProtoBuf.ProtoMember(24)]
        public int timeSamples { get; set; }
        [ProtoBuf.ProtoMember(25)]
        public uint velocityUpdateMode { get; set; }
        [ProtoBuf.ProtoMember(26)]
        public float volume { get; set; }
    }
}
