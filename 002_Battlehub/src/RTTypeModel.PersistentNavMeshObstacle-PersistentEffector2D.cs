/*
 * Converts three persisted Unity component records to and from protocol-buffer form, with one
 * unrolled routine per direction: reads for the navmesh obstacle and agent records, and writes for
 * the agent and for the 2D effector family. Each Read loops over field headers, creates its target
 * lazily on the first header, stores each known field by its number and skips unknown ones. Each
 * Write emits only scalars that differ from zero or false. Vector3 values and the navigation path
 * are nested as length-delimited sub-items through other Read and Write overloads of this class,
 * always bracketed by matching start and end sub-item calls.
 */
using ProtoBuf.Meta;

public sealed partial class RTTypeModel : TypeModel
{
    /// <summary>
    /// Fills a navmesh obstacle record from the reader, either merging into the passed instance or
    /// creating one when it is null, and returns the instance that was filled. The instance is
    /// always non-null on return, even when the message holds no fields.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle Read(global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle obstacle, global::ProtoBuf.ProtoReader reader)
    {
        // Holds the current field number. Numbers 1 to 10 map to the obstacle's members, and any
        // other positive number is skipped.
        int fieldNumber;
        // ReadFieldHeader returns zero when the current message or sub-item ends, so the loop
        // stops at the message boundary. Fields may arrive in any order and may repeat; a repeated
        // number simply overwrites the earlier value.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            bool boolValue;
            if (fieldNumber == 1)
            {
                // The instance is created only when the first field arrives, not before the loop.
                // NoteObject registers it with the reader right after construction so the reader
                // can track it. The same guard repeats in every branch because any field number
                // can be the first one read.
                if ((object)obstacle == null)
                {
                    global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle created = new global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obstacle = created;
                }
                // Field 1 is a varint boolean. A missing field leaves carveOnlyStationary at
                // whatever value the instance already held, because the writer side of this format
                // omits false values.
                boolValue = reader.ReadBoolean();
                obstacle.carveOnlyStationary = boolValue;
                continue;
            }

            if (fieldNumber == 2)
            {
                if ((object)obstacle == null)
                {
                    global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle created = new global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obstacle = created;
                }
                boolValue = reader.ReadBoolean();
                obstacle.carving = boolValue;
                continue;
            }

            // Scalar floats use the 32-bit fixed wire type, so ReadSingle consumes exactly four
            // bytes for fields 3, 4, 6 and 7.
            float floatValue;
            if (fieldNumber == 3)
            {
                if ((object)obstacle == null)
                {
                    global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle created = new global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obstacle = created;
                }
                floatValue = reader.ReadSingle();
                obstacle.carvingMoveThreshold = floatValue;
                continue;
            }

            if (fieldNumber == 4)
            {
                if ((object)obstacle == null)
                {
                    global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle created = new global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obstacle = created;
                }
                floatValue = reader.ReadSingle();
                obstacle.carvingTimeToStationary = floatValue;
                continue;
            }

            global::ProtoBuf.SubItemToken token;
            global::UnityEngine.Vector3 vectorValue;
            if (fieldNumber == 5)
            {
                if ((object)obstacle == null)
                {
                    global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle created = new global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obstacle = created;
                }
                // Vector3 is a struct, so this local is a copy. The nested Read merges the
                // sub-item into that copy and returns the result, and the assignment two lines
                // below is what stores it back. Without the assignment the decoded vector would be
                // lost. StartSubItem and EndSubItem must pair so the reader stays aligned to the
                // sub-item's length prefix.
                global::UnityEngine.Vector3 center = obstacle.center;
                token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                global::UnityEngine.Vector3 readCenter = global::RTTypeModel.Read(center, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                vectorValue = readCenter;
                obstacle.center = vectorValue;
                continue;
            }

            if (fieldNumber == 6)
            {
                if ((object)obstacle == null)
                {
                    global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle created = new global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obstacle = created;
                }
                floatValue = reader.ReadSingle();
                obstacle.height = floatValue;
                continue;
            }

            if (fieldNumber == 7)
            {
                if ((object)obstacle == null)
                {
                    global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle created = new global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obstacle = created;
                }
                floatValue = reader.ReadSingle();
                obstacle.radius = floatValue;
                continue;
            }

            if (fieldNumber == 8)
            {
                if ((object)obstacle == null)
                {
                    global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle created = new global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obstacle = created;
                }
                // The shape is kept as a raw unsigned varint; no range check is done here, so any
                // 32-bit value read is stored as is.
                uint shapeValue = reader.ReadUInt32();
                obstacle.shape = shapeValue;
                continue;
            }

            if (fieldNumber == 9)
            {
                if ((object)obstacle == null)
                {
                    global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle created = new global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obstacle = created;
                }
                // The size vector follows the same copy, merge and store-back pattern as center,
                // so fields it does not carry keep the values of the instance's current size.
                global::UnityEngine.Vector3 size = obstacle.size;
                token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                global::UnityEngine.Vector3 readSize = global::RTTypeModel.Read(size, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                vectorValue = readSize;
                obstacle.size = vectorValue;
                continue;
            }

            if (fieldNumber == 10)
            {
                if ((object)obstacle == null)
                {
                    global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle created = new global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    obstacle = created;
                }
                // Velocity uses the same sub-item merge. A zero-length sub-item leaves the copy
                // unchanged, so the stored velocity equals the previous one.
                global::UnityEngine.Vector3 velocity = obstacle.velocity;
                token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                global::UnityEngine.Vector3 readVelocity = global::RTTypeModel.Read(velocity, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                vectorValue = readVelocity;
                obstacle.velocity = vectorValue;
                continue;
            }

            // Any unknown field number still forces the instance into existence before SkipField
            // discards the value. For example, a message holding only field 42 yields a fresh
            // obstacle with no members set from the data.
            if ((object)obstacle == null)
            {
                global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle created = new global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                obstacle = created;
            }
            reader.SkipField();
        }

        // An empty message never enters the loop body, so this final guard guarantees a non-null
        // result for a null input.
        if ((object)obstacle == null)
        {
            global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle created = new global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            obstacle = created;
        }

        // The returned reference is the same object passed in when one was supplied; callers must
        // use the return value, because a null input is replaced by a new instance.
        return obstacle;
    }

    /// <summary>
    /// Serialises a navmesh agent record as fields 1 to 21 in ascending order. Scalars equal to
    /// zero or false are omitted, while the three Vector3 members are always written and the path
    /// is written only when non-null.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent agent, global::ProtoBuf.ProtoWriter writer)
    {
        // The exact runtime type is compared, so any subclass of the agent record is rejected by
        // ThrowUnexpectedSubtype instead of being written as its base type.
        if ((object)((object)agent).GetType() != (object)typeof(global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent), ((object)agent).GetType());
        }

        // Zero floats are omitted. The check is numeric, so -0.0f also compares equal to 0.0f and
        // is skipped, while NaN compares unequal and is written. On read, a skipped field keeps
        // the target instance's existing value.
        float acceleration = agent.acceleration;
        if (acceleration != 0.0f)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(acceleration, writer);
        }

        float angularSpeed = agent.angularSpeed;
        if (angularSpeed != 0.0f)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(angularSpeed, writer);
        }

        // Ints are written as varints. A negative mask such as -1 is still non-zero, so it is
        // written and round-trips through ReadInt32 in the Read method.
        int areaMask = agent.areaMask;
        if (areaMask != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(areaMask, writer);
        }

        // Booleans appear in the stream only when true; a false value produces no bytes, and the
        // reader leaves the member untouched.
        bool autoBraking = agent.autoBraking;
        if (autoBraking)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(autoBraking, writer);
        }

        bool autoRepath = agent.autoRepath;
        if (autoRepath)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(autoRepath, writer);
        }

        bool autoTraverseOffMeshLink = agent.autoTraverseOffMeshLink;
        if (autoTraverseOffMeshLink)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(autoTraverseOffMeshLink, writer);
        }

        int avoidancePriority = agent.avoidancePriority;
        if (avoidancePriority != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(avoidancePriority, writer);
        }

        float baseOffset = agent.baseOffset;
        if (baseOffset != 0.0f)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(baseOffset, writer);
        }

        // The destination is written unconditionally, even when it is the zero vector, so the
        // reader always receives field 9 and always runs its sub-item merge.
        global::UnityEngine.Vector3 destination = agent.destination;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, writer);
        // The String wire type here means length-delimited. StartSubItem reserves the length, and
        // EndSubItem back-fills it after the nested Write, so the token must reach EndSubItem
        // before the next header is written.
        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
        global::RTTypeModel.Write(destination, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        float height = agent.height;
        if (height != 0.0f)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(height, writer);
        }

        bool isStopped = agent.isStopped;
        if (isStopped)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(isStopped, writer);
        }

        // The next position, like the destination, is always emitted as field 12, which reuses the
        // token variable from the previous sub-item.
        global::UnityEngine.Vector3 nextPosition = agent.nextPosition;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
        token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
        global::RTTypeModel.Write(nextPosition, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        // The obstacle avoidance value is an unsigned varint, skipped only when it is exactly
        // zero.
        uint obstacleAvoidanceType = agent.obstacleAvoidanceType;
        if (obstacleAvoidanceType != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteUInt32(obstacleAvoidanceType, writer);
        }

        // A null path writes nothing for field 14. The matching Read keeps the agent's existing
        // path whenever no path or a null result comes back.
        UnityEngine.AI.NavMeshPath path = agent.path;
        if ((object)path != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.String, writer);
            // Unlike the Vector3 sub-items, which pass null, the path sub-item hands the path
            // object itself to StartSubItem.
            token = global::ProtoBuf.ProtoWriter.StartSubItem(path, writer);
            global::RTTypeModel.Write(path, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }

        float radius = agent.radius;
        if (radius != 0.0f)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(radius, writer);
        }

        float speed = agent.speed;
        if (speed != 0.0f)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(speed, writer);
        }

        float stoppingDistance = agent.stoppingDistance;
        if (stoppingDistance != 0.0f)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(stoppingDistance, writer);
        }

        bool updatePosition = agent.updatePosition;
        if (updatePosition)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(updatePosition, writer);
        }

        bool updateRotation = agent.updateRotation;
        if (updateRotation)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(updateRotation, writer);
        }

        bool updateUpAxis = agent.updateUpAxis;
        if (updateUpAxis)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(updateUpAxis, writer);
        }

        // Velocity is the final field and, like the other vectors, is always written. After this
        // point the agent message is complete, and the caller closes any enclosing sub-item.
        global::UnityEngine.Vector3 velocity = agent.velocity;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.String, writer);
        token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
        global::RTTypeModel.Write(velocity, writer);
        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }

    /// <summary>
    /// Fills an agent record from the reader by field number, mirroring the numbering used by the
    /// agent Write. As with the obstacle, a null input is replaced by a lazily created instance,
    /// and the result is never null.
    /// </summary>
    private static global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent Read(global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent agent, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        // The loop runs until ReadFieldHeader reports zero at the end of the message; every known
        // branch ends in continue, so control reaches the skip path only for unmatched numbers.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            float floatValue;
            if (fieldNumber == 1)
            {
                if ((object)agent == null)
                {
                    global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent created = new global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    agent = created;
                }
                floatValue = reader.ReadSingle();
                agent.acceleration = floatValue;
                continue;
            }

            if (fieldNumber == 2)
            {
                if ((object)agent == null)
                {
                    global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent created = new global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    agent = created;
                }
                floatValue = reader.ReadSingle();
                agent.angularSpeed = floatValue;
                continue;
            }

            // Fields 3 and 7 share this int local; each branch reads a fresh varint before storing
            // it, so no value carries over between fields.
            int intValue;
            if (fieldNumber == 3)
            {
                if ((object)agent == null)
                {
                    global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent created = new global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    agent = created;
                }
                intValue = reader.ReadInt32();
                agent.areaMask = intValue;
                continue;
            }

            bool boolValue;
            if (fieldNumber == 4)
            {
                if ((object)agent == null)
                {
                    global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent created = new global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    agent = created;
                }
                boolValue = reader.ReadBoolean();
                agent.autoBraking = boolValue;
                continue;
            }

            if (fieldNumber == 5)
            {
                if ((object)agent == null)
                {
                    global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent created = new global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    agent = created;
                }
                boolValue = reader.ReadBoolean();
                agent.autoRepath = boolValue;
                continue;
            }

            if (fieldNumber == 6)
            {
                if ((object)agent == null)
                {
                    global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent created = new global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    agent = created;
                }
                boolValue = reader.ReadBoolean();
                agent.autoTraverseOffMeshLink = boolValue;
                continue;
            }

            if (fieldNumber == 7)
            {
                if ((object)agent == null)
                {
                    global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent created = new global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    agent = created;
                }
                intValue = reader.ReadInt32();
                agent.avoidancePriority = intValue;
                continue;
            }

            if (fieldNumber == 8)
            {
                if ((object)agent == null)
                {
                    global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent created = new global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    agent = created;
                }
                floatValue = reader.ReadSingle();
                agent.baseOffset = floatValue;
                continue;
            }

            global::ProtoBuf.SubItemToken token;
            global::UnityEngine.Vector3 vectorValue;
            if (fieldNumber == 9)
            {
                if ((object)agent == null)
                {
                    global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent created = new global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    agent = created;
                }
                // The destination is merged through a struct copy and written back; a sub-item
                // that carries only some coordinates updates just those coordinates on top of the
                // current destination.
                global::UnityEngine.Vector3 destination = agent.destination;
                token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                global::UnityEngine.Vector3 readDestination = global::RTTypeModel.Read(destination, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                vectorValue = readDestination;
                agent.destination = vectorValue;
                continue;
            }

            if (fieldNumber == 10)
            {
                if ((object)agent == null)
                {
                    global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent created = new global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    agent = created;
                }
                floatValue = reader.ReadSingle();
                agent.height = floatValue;
                continue;
            }

            if (fieldNumber == 11)
            {
                if ((object)agent == null)
                {
                    global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent created = new global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    agent = created;
                }
                boolValue = reader.ReadBoolean();
                agent.isStopped = boolValue;
                continue;
            }

            if (fieldNumber == 12)
            {
                if ((object)agent == null)
                {
                    global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent created = new global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    agent = created;
                }
                // The next position uses the same read-into-copy and store-back sequence as the
                // destination and velocity fields.
                global::UnityEngine.Vector3 nextPosition = agent.nextPosition;
                token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                global::UnityEngine.Vector3 readNextPosition = global::RTTypeModel.Read(nextPosition, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                vectorValue = readNextPosition;
                agent.nextPosition = vectorValue;
                continue;
            }

            if (fieldNumber == 13)
            {
                if ((object)agent == null)
                {
                    global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent created = new global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    agent = created;
                }
                // The unsigned value is stored without validation, matching the raw uint the Write
                // emits for field 13.
                uint uintValue = reader.ReadUInt32();
                agent.obstacleAvoidanceType = uintValue;
                continue;
            }

            if (fieldNumber == 14)
            {
                if ((object)agent == null)
                {
                    global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent created = new global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    agent = created;
                }
                // The current path is passed in so the nested Read can merge into it rather than
                // always allocating a new one.
                global::UnityEngine.AI.NavMeshPath currentPath = agent.path;
                token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                global::UnityEngine.AI.NavMeshPath readPath = global::RTTypeModel.Read(currentPath, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                global::UnityEngine.AI.NavMeshPath path = readPath;
                // The path is replaced only when the nested Read returns non-null, so a null
                // result keeps the agent's existing path.
                if ((object)path != null)
                {
                    agent.path = path;
                }
                continue;
            }

            if (fieldNumber == 15)
            {
                if ((object)agent == null)
                {
                    global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent created = new global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    agent = created;
                }
                floatValue = reader.ReadSingle();
                agent.radius = floatValue;
                continue;
            }

            if (fieldNumber == 16)
            {
                if ((object)agent == null)
                {
                    global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent created = new global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    agent = created;
                }
                floatValue = reader.ReadSingle();
                agent.speed = floatValue;
                continue;
            }

            if (fieldNumber == 17)
            {
                if ((object)agent == null)
                {
                    global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent created = new global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    agent = created;
                }
                floatValue = reader.ReadSingle();
                agent.stoppingDistance = floatValue;
                continue;
            }

            if (fieldNumber == 18)
            {
                if ((object)agent == null)
                {
                    global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent created = new global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    agent = created;
                }
                boolValue = reader.ReadBoolean();
                agent.updatePosition = boolValue;
                continue;
            }

            if (fieldNumber == 19)
            {
                if ((object)agent == null)
                {
                    global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent created = new global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    agent = created;
                }
                boolValue = reader.ReadBoolean();
                agent.updateRotation = boolValue;
                continue;
            }

            if (fieldNumber == 20)
            {
                if ((object)agent == null)
                {
                    global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent created = new global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    agent = created;
                }
                boolValue = reader.ReadBoolean();
                agent.updateUpAxis = boolValue;
                continue;
            }

            if (fieldNumber == 21)
            {
                if ((object)agent == null)
                {
                    global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent created = new global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    agent = created;
                }
                // Velocity is merged onto the agent's current velocity exactly as in the obstacle
                // reader; the store-back is needed because the member is a struct.
                global::UnityEngine.Vector3 velocity = agent.velocity;
                token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                global::UnityEngine.Vector3 readVelocity = global::RTTypeModel.Read(velocity, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                vectorValue = readVelocity;
                agent.velocity = vectorValue;
                continue;
            }

            // Unrecognised fields are discarded after the instance is ensured, so newer data with
            // extra field numbers still loads the fields this reader knows.
            if ((object)agent == null)
            {
                global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent created = new global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent();
                global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                agent = created;
            }
            reader.SkipField();
        }

        // Reached with a null agent only when the stream had no fields at all; the fresh instance
        // is registered before it is returned.
        if ((object)agent == null)
        {
            global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent created = new global::Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            agent = created;
        }

        // The caller receives the filled instance, which is either the one passed in or the one
        // created above.
        return agent;
    }

    /// <summary>
    /// Writes an effector record. The concrete subtype is emitted first as a nested sub-item tagged
    /// 1101 to 1105, and then the base fields 1 and 2 are written at this level. A plain base-typed
    /// instance writes only the base fields, and any other derived type throws.
    /// </summary>
    private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D effector, global::ProtoBuf.ProtoWriter writer)
    {
        // The as-cast yields null for non-matching types. It is only used inside the branch whose
        // is-check succeeded, so the nested Write never receives null from this chain.
        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAreaEffector2D areaEffector = (object)effector as global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAreaEffector2D;
        global::ProtoBuf.SubItemToken token;
        // Subtypes are tested in a fixed order, and the first match wins. Each match writes
        // exactly one subtype sub-item, so a record never carries two of the tags 1101 to 1105.
        if ((object)effector is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAreaEffector2D)
        {
            // Tag 1101 marks the area effector subtype. Its fields go inside this length-delimited
            // sub-item, separate from the base fields written after the chain.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1101, global::ProtoBuf.WireType.String, writer);
            token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
            global::RTTypeModel.Write(areaEffector, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        else
        {
            global::Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D platformEffector = (object)effector as global::Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D;
            if ((object)effector is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentPlatformEffector2D)
            {
                // Tag 1102 marks the platform effector subtype and nests its fields the same way,
                // with the token closed before the base fields follow.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1102, global::ProtoBuf.WireType.String, writer);
                token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                global::RTTypeModel.Write(platformEffector, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            else
            {
                global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D buoyancyEffector = (object)effector as global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D;
                if ((object)effector is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBuoyancyEffector2D)
                {
                    // Tag 1103 marks the buoyancy effector subtype; the sub-item bracket keeps its
                    // field numbers apart from the base fields 1 and 2.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1103, global::ProtoBuf.WireType.String, writer);
                    token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                    global::RTTypeModel.Write(buoyancyEffector, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
                else
                {
                    global::Battlehub.RTSaveLoad.PersistentObjects.PersistentPointEffector2D pointEffector = (object)effector as global::Battlehub.RTSaveLoad.PersistentObjects.PersistentPointEffector2D;
                    if ((object)effector is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentPointEffector2D)
                    {
                        // Tag 1104 marks the point effector subtype, nested in its own
                        // length-delimited sub-item.
                        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1104, global::ProtoBuf.WireType.String, writer);
                        token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                        global::RTTypeModel.Write(pointEffector, writer);
                        global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                    else
                    {
                        global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSurfaceEffector2D surfaceEffector = (object)effector as global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSurfaceEffector2D;
                        if ((object)effector is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSurfaceEffector2D)
                        {
                            // Tag 1105 marks the surface effector subtype, the last one checked
                            // before the exact-type test below.
                            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1105, global::ProtoBuf.WireType.String, writer);
                            token = global::ProtoBuf.ProtoWriter.StartSubItem(null, writer);
                            global::RTTypeModel.Write(surfaceEffector, writer);
                            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                        }
                        else if ((object)((object)effector).GetType() != (object)typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D))
                        {
                            // Reached only for a derived type that matched none of the five
                            // checks. An instance whose type is exactly the base effector falls
                            // through with no subtype header.
                            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D), ((object)effector).GetType());
                        }
                    }
                }
            }
        }

        // The base fields follow every subtype sub-item, so they are written once per record
        // whatever the subtype. A zero collider mask is omitted.
        int colliderMask = effector.colliderMask;
        if (colliderMask != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(colliderMask, writer);
        }

        // The flag is written only when true, as field 2 at the outer level, after the optional
        // mask.
        bool useColliderMask = effector.useColliderMask;
        if (useColliderMask)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(useColliderMask, writer);
        }
    }
}
