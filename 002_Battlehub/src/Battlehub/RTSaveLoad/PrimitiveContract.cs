/*
 * Wraps one value of any type T in a protobuf contract. The abstract non-generic base gives all
 * the wrappers one common type.
 */
namespace Battlehub.RTSaveLoad
{
    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public abstract class PrimitiveContract
    {
    }

    [ProtoBuf.ProtoContract(ImplicitFields = ProtoBuf.ImplicitFields.AllPublic)]
    public class PrimitiveContract<T> : PrimitiveContract
    {
        /// <summary>
        /// Value has no initializer, so for an array T it starts as null.
        /// </summary>
        [ProtoBuf.ProtoMember(1)]
        public T Value { get; set; }
    }
}
