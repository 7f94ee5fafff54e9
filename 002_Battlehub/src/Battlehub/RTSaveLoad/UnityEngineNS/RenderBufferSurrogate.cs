/*
 * Gives UnityEngine.RenderBuffer an empty protobuf-net contract, so nothing about the buffer is
 * stored. Converting back always yields a default-constructed RenderBuffer, whether or not the
 * surrogate is null.
 */
namespace Battlehub.RTSaveLoad.UnityEngineNS
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class RenderBufferSurrogate
    {

        public static implicit operator global::UnityEngine.RenderBuffer(RenderBufferSurrogate value)
        {
            if (value == null) return default(global::UnityEngine.RenderBuffer);
            return new global::UnityEngine.RenderBuffer();
        }

        public static implicit operator RenderBufferSurrogate(global::UnityEngine.RenderBuffer value)
        {
            return new RenderBufferSurrogate();
        }
    }
}
