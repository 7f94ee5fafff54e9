/*
 * Declares a sealed partial protobuf-net TypeModel subclass holding a static Type-to-integer map
 * and a parameterless constructor.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;
using UnityEngine.UI;

public sealed partial class RTTypeModel : TypeModel
{
    private static readonly Dictionary<Type, int> knownTypes;

    public RTTypeModel()
    {
    }
}
