/*
 * Converts collections of persisted animation, joint, animator and particle-module objects to and
 * from protobuf wire data. Each element type gets static overloads that write and read either a
 * List or a PrimitiveContract wrapping an array. Every collection is encoded as repeated field 1,
 * and each element is a length-delimited sub-message whose body the PersistentData overloads of
 * Write and Read produce and consume; the result is then cast to the concrete type. Readers loop
 * over field headers until the current message ends, register any collection they create with the
 * reader, skip unknown fields and never return null.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Battlehub.RTSaveLoad.PersistentObjects;
using UnityEngine;
using UnityEngine.UI;

using Battlehub.RTSaveLoad;
using PersistentObjects = Battlehub.RTSaveLoad.PersistentObjects;
    public sealed partial class RTTypeModel : TypeModel
    {
        /// <summary>
        /// Reads repeated field 1 into the given list, creating one when null. Elements are
        /// appended, so a list passed in keeps its existing entries: a list holding one module plus
        /// a message with two field-1 entries yields three modules.
        /// </summary>
        private static List<PersistentObjects.PersistentVelocityOverLifetimeModule> Read(List<PersistentObjects.PersistentVelocityOverLifetimeModule> persistentvelocityoverlifetimemodule, ProtoBuf.ProtoReader reader)
        {
            int num;
            // ReadFieldHeader returns zero at the end of the current message, which ends the loop;
            // any positive field number is dispatched below.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                         {
                            // The new list is registered through NoteObject as soon as it exists
                            // and before its elements are read, so the reader's object tracking
                            // records it in the order it was met.
                            if (persistentvelocityoverlifetimemodule == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(persistentvelocityoverlifetimemodule = new List<PersistentObjects.PersistentVelocityOverLifetimeModule>(), reader);
                            }
                            if (persistentvelocityoverlifetimemodule == null) persistentvelocityoverlifetimemodule = new List<PersistentObjects.PersistentVelocityOverLifetimeModule>();
                            // The current field number is kept so the loop below can consume
                            // consecutive entries of the same field without going back to the
                            // outer switch.
                            int field = reader.FieldNumber;
                            // Each pass reads one length-delimited element. StartSubItem limits
                            // reading to that element's bytes, and EndSubItem checks they were
                            // fully consumed and restores the outer position, so the two calls
                            // must always be paired.
                            do
                            {
                                List<PersistentObjects.PersistentVelocityOverLifetimeModule> tmp3 = persistentvelocityoverlifetimemodule;
                                SubItemToken tmp8 = ProtoBuf.ProtoReader.StartSubItem(reader);
                                // The element body is decoded by the PersistentData overload with
                                // no existing instance and then cast; an object of another
                                // PersistentData type here throws InvalidCastException.
                                PersistentObjects.PersistentVelocityOverLifetimeModule tmp13 = (PersistentObjects.PersistentVelocityOverLifetimeModule)Read((PersistentData)null, reader);
                                ProtoBuf.ProtoReader.EndSubItem(tmp8, reader);
                                tmp3.Add(tmp13);
                            } while (reader.TryReadFieldHeader(field));
                            // TryReadFieldHeader consumes the next header only when it matches the
                            // saved number, so any other field falls back to the outer loop. If
                            // field 1 shows up again later, this case runs again and keeps
                            // appending.
                            break;
                        }
                    default:
                        {
                            // Even a message that holds only unknown fields produces a registered,
                            // empty list, so the caller always gets a non-null result.
                            if (persistentvelocityoverlifetimemodule == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(persistentvelocityoverlifetimemodule = new List<PersistentObjects.PersistentVelocityOverLifetimeModule>(), reader);
                            }
                            // Fields other than 1 are skipped according to their wire type, so
                            // data carrying extra fields still loads.
                            reader.SkipField();
                            break;
                        }
                }
            }
            // An empty message never enters the loop, so this final check is what guarantees a
            // non-null result; for empty input the caller gets a new empty list.
            if (persistentvelocityoverlifetimemodule == null)
            {
                ProtoBuf.ProtoReader.NoteObject(persistentvelocityoverlifetimemodule = new List<PersistentObjects.PersistentVelocityOverLifetimeModule>(), reader);
            }
            return persistentvelocityoverlifetimemodule;
        }
        /// <summary>
        /// Writes the wrapped array as repeated field 1. The argument must be non-null because
        /// GetType is called on it, and its runtime type must match exactly.
        /// </summary>
        private static void Write(PrimitiveContract<PersistentObjects.PersistentAnchoredJoint2D[]> primitivecontract, ProtoWriter writer)
        {
            // ThrowUnexpectedSubtype raises an exception when the runtime type derives from the
            // wrapper type instead of equalling it, so derived contracts cannot be written through
            // this overload.
            if (primitivecontract.GetType() != typeof(PrimitiveContract<PersistentObjects.PersistentAnchoredJoint2D[]>))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentObjects.PersistentAnchoredJoint2D[]>), primitivecontract.GetType());

            PersistentObjects.PersistentAnchoredJoint2D[] tmp3 = primitivecontract.Value;
            // A null array writes no bytes at all, which on reading looks the same as an empty
            // array; the reader then leaves Value as it was.
            if (tmp3 == null)
            {
                return;
            }
            PersistentObjects.PersistentAnchoredJoint2D[] tmp4 = tmp3;
            for (int i = 0; i < tmp4.Length; i++)
            {
                PersistentObjects.PersistentAnchoredJoint2D value = tmp4[i];
                // Null entries are dropped instead of encoded. An array of length 3 with one null
                // slot reads back as length 2, and the later indices shift down.
                if (((object)value) == null)
                {
                    continue;
                }

                // Field 1 with wire type String means length-delimited: the element is written as
                // a nested message prefixed by its byte length.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // StartSubItem receives the element itself so the writer can track it while its
                // body is written. The returned token must be handed to EndSubItem, which
                // completes the length prefix.
                SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, writer);
                // The element's own fields are encoded by the PersistentData overload of Write.
                Write((PersistentData)value, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        /// <summary>
        /// Reads repeated field 1 into the wrapper's array and creates the wrapper when null.
        /// Arrays cannot grow, so each run of field-1 entries is collected in a temporary list and
        /// then merged with any array already on the wrapper.
        /// </summary>
        private static PrimitiveContract<PersistentObjects.PersistentAnchoredJoint2D[]> Read(PrimitiveContract<PersistentObjects.PersistentAnchoredJoint2D[]> primitivecontract, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            // The wrapper is created lazily on the first field and registered with
                            // NoteObject, as in the other branches, so that exactly one instance
                            // is made.
                            if (primitivecontract == null)
                            {
                                var instance = new PrimitiveContract<PersistentObjects.PersistentAnchoredJoint2D[]>();
                                ProtoBuf.ProtoReader.NoteObject(instance, reader);
                                primitivecontract = instance;
                            }

                            // This is the array the wrapper already holds; a null value counts as
                            // length zero below.
                            PersistentObjects.PersistentAnchoredJoint2D[] field2 = primitivecontract.Value;

                            // A new buffer is used for each run of field-1 entries, so only the
                            // elements read in this run are collected here.
                            List<PersistentObjects.PersistentAnchoredJoint2D> tmp14 = new List<PersistentObjects.PersistentAnchoredJoint2D>();
                            int field = reader.FieldNumber;
                            do
                            {
                                List<PersistentObjects.PersistentAnchoredJoint2D> tmp3 = tmp14;
                                SubItemToken tmp8 = ProtoBuf.ProtoReader.StartSubItem(reader);
                                PersistentObjects.PersistentAnchoredJoint2D tmp13 = (PersistentObjects.PersistentAnchoredJoint2D)Read((PersistentData)null, reader);
                                ProtoBuf.ProtoReader.EndSubItem(tmp8, reader);
                                tmp3.Add(tmp13);
                            }
                            while (reader.TryReadFieldHeader(field));
                            // The existing length decides how many slots are kept at the front of
                            // the merged array.
                            int aLength;
                            if (field2 == null)
                            {
                                aLength = 0;
                            }
                            else
                            {
                                aLength = field2.Length;
                            }
                            // From here on, field holds the existing array length instead of a
                            // field number; its earlier value is no longer needed because the do
                            // loop has finished.
                            field = aLength;
                            // For example, an existing Value of length 2 and three elements read
                            // give a new array of length 5, with the old elements at 0 and 1 and
                            // the new ones at 2 through 4.
                            PersistentObjects.PersistentAnchoredJoint2D[] newArray = new PersistentObjects.PersistentAnchoredJoint2D[aLength + tmp14.Count];
                            // Array.Copy is skipped when there is nothing to keep, which also
                            // avoids passing a null source array.
                            if (field != 0)
                                Array.Copy(field2, 0, newArray, 0, field);
                            // The new elements are copied after the kept ones, starting at the old
                            // length.
                            tmp14.CopyTo(newArray, field);
                            field2 = newArray;


                            PersistentObjects.PersistentAnchoredJoint2D[] array = field2;
                            // The merged array replaces the wrapper's value, so a later run of
                            // field 1 in the same message merges onto this result instead of
                            // losing it.
                            if (array != null)
                                primitivecontract.Value = array;

                            break;
                        }
                    default:
                        {
                            // Unknown fields still cause the wrapper to be created and registered
                            // before they are skipped.
                            if (primitivecontract == null)
                            {
                                var instance = new PrimitiveContract<PersistentObjects.PersistentAnchoredJoint2D[]>();
                                ProtoBuf.ProtoReader.NoteObject(instance, reader);
                                primitivecontract = instance;
                            }
                            reader.SkipField();
                            break;
                        }
                }
            }
            // An empty message yields a fresh wrapper instead of null, and its Value is not
            // assigned here.
            if (primitivecontract == null)
            {
                var instance = new PrimitiveContract<PersistentObjects.PersistentAnchoredJoint2D[]>();
                ProtoBuf.ProtoReader.NoteObject(instance, reader);
                primitivecontract = instance;
            }
            return primitivecontract;
        }
        /// <summary>
        /// Writes every element of the list as repeated field 1, in list order. The argument must
        /// be non-null and exactly a List of this element type. Elements are passed on without a
        /// null check.
        /// </summary>
        private static void Write(List<PersistentObjects.PersistentAnchoredJoint2D> persistentanchoredjoint2d, ProtoWriter writer)
        {
            if (persistentanchoredjoint2d.GetType() != typeof(List<PersistentObjects.PersistentAnchoredJoint2D>))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentObjects.PersistentAnchoredJoint2D>), persistentanchoredjoint2d.GetType());

            List<PersistentObjects.PersistentAnchoredJoint2D> tmp3 = persistentanchoredjoint2d;
            // The list's struct enumerator is used directly, so changing the list while it is
            // being written makes MoveNext throw InvalidOperationException.
            List<PersistentObjects.PersistentAnchoredJoint2D>.Enumerator tmp3enumerator = tmp3.GetEnumerator();
            while (tmp3enumerator.MoveNext())
            {
                PersistentObjects.PersistentAnchoredJoint2D persistentanchoredjoint2d2 = tmp3enumerator.Current;
                // Each element becomes one length-delimited sub-message, the same encoding the
                // array writer and both readers use. A list written here can therefore be read
                // into an array wrapper, and the other way round.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(persistentanchoredjoint2d2, writer);
                Write((PersistentData)persistentanchoredjoint2d2, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            tmp3enumerator.Dispose();
        }
        /// <summary>
        /// Uses the same method as the velocity module list reader: it appends each field-1 element
        /// to the given or newly created list and never returns null.
        /// </summary>
        private static List<PersistentObjects.PersistentAnchoredJoint2D> Read(List<PersistentObjects.PersistentAnchoredJoint2D> persistentanchoredjoint2d, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (persistentanchoredjoint2d == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(persistentanchoredjoint2d = new List<PersistentObjects.PersistentAnchoredJoint2D>(), reader);
                            }
                            if (persistentanchoredjoint2d == null) persistentanchoredjoint2d = new List<PersistentObjects.PersistentAnchoredJoint2D>();
                            int field = reader.FieldNumber;
                            do
                            {
                                List<PersistentObjects.PersistentAnchoredJoint2D> tmp3 = persistentanchoredjoint2d;
                                SubItemToken tmp8 = ProtoBuf.ProtoReader.StartSubItem(reader);
                                // Each joint is decoded through the PersistentData reader and
                                // cast, so a stored element of another persisted type throws
                                // InvalidCastException here.
                                PersistentObjects.PersistentAnchoredJoint2D tmp13 = (PersistentObjects.PersistentAnchoredJoint2D)Read((PersistentData)null, reader);
                                ProtoBuf.ProtoReader.EndSubItem(tmp8, reader);
                                tmp3.Add(tmp13);
                            } while (reader.TryReadFieldHeader(field));
                            break;
                        }
                    default:
                        {
                            if (persistentanchoredjoint2d == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(persistentanchoredjoint2d = new List<PersistentObjects.PersistentAnchoredJoint2D>(), reader);
                            }
                            // Skipping keeps data that carries fields other than number 1
                            // readable.
                            reader.SkipField();
                            break;
                        }
                }
            }
            // Guarantees the caller a list even for zero-length input.
            if (persistentanchoredjoint2d == null)
            {
                ProtoBuf.ProtoReader.NoteObject(persistentanchoredjoint2d = new List<PersistentObjects.PersistentAnchoredJoint2D>(), reader);
            }
            return persistentanchoredjoint2d;
        }

        /// <summary>
        /// Writes the animation array wrapper the same way as the joint version: one
        /// length-delimited field-1 entry per non-null element, and nothing at all for a null
        /// array.
        /// </summary>
        private static void Write(PrimitiveContract<PersistentObjects.PersistentAnimation[]> primitivecontract, ProtoWriter writer)
        {
            if (primitivecontract.GetType() != typeof(PrimitiveContract<PersistentObjects.PersistentAnimation[]>))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentObjects.PersistentAnimation[]>), primitivecontract.GetType());

            PersistentObjects.PersistentAnimation[] tmp3 = primitivecontract.Value;
            if (tmp3 == null)
            {
                return;
            }
            PersistentObjects.PersistentAnimation[] tmp4 = tmp3;
            for (int i = 0; i < tmp4.Length; i++)
            {
                PersistentObjects.PersistentAnimation value = tmp4[i];
                // Because nulls are dropped, indices are not kept: animations [a, null, b] read
                // back as [a, b].
                if (((object)value) == null)
                {
                    continue;
                }

                ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, writer);
                Write((PersistentData)value, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        /// <summary>
        /// Reads the animation array wrapper. Consecutive field-1 entries are buffered and then
        /// appended after any animations already on the wrapper.
        /// </summary>
        private static PrimitiveContract<PersistentObjects.PersistentAnimation[]> Read(PrimitiveContract<PersistentObjects.PersistentAnimation[]> primitivecontract, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (primitivecontract == null)
                            {
                                var instance = new PrimitiveContract<PersistentObjects.PersistentAnimation[]>();
                                ProtoBuf.ProtoReader.NoteObject(instance, reader);
                                primitivecontract = instance;
                            }

                            // Animations already on the wrapper are kept in front of the ones read
                            // now.
                            PersistentObjects.PersistentAnimation[] field2 = primitivecontract.Value;

                            List<PersistentObjects.PersistentAnimation> tmp14 = new List<PersistentObjects.PersistentAnimation>();
                            int field = reader.FieldNumber;
                            do
                            {
                                List<PersistentObjects.PersistentAnimation> tmp3 = tmp14;
                                SubItemToken tmp8 = ProtoBuf.ProtoReader.StartSubItem(reader);
                                PersistentObjects.PersistentAnimation tmp13 = (PersistentObjects.PersistentAnimation)Read((PersistentData)null, reader);
                                ProtoBuf.ProtoReader.EndSubItem(tmp8, reader);
                                tmp3.Add(tmp13);
                            }
                            while (reader.TryReadFieldHeader(field));
                            int aLength;
                            if (field2 == null)
                            {
                                aLength = 0;
                            }
                            else
                            {
                                aLength = field2.Length;
                            }
                            field = aLength;
                            // If two separate runs of field 1 hold 2 and 1 animations, the first
                            // pass builds a length-2 array from nothing and the second builds a
                            // length-3 array that copies the first two.
                            PersistentObjects.PersistentAnimation[] newArray = new PersistentObjects.PersistentAnimation[aLength + tmp14.Count];
                            if (field != 0)
                                Array.Copy(field2, 0, newArray, 0, field);
                            tmp14.CopyTo(newArray, field);
                            field2 = newArray;


                            PersistentObjects.PersistentAnimation[] array = field2;
                            // Assigning back to the wrapper is what carries the merged array into
                            // the next run and out to the caller.
                            if (array != null)
                                primitivecontract.Value = array;

                            break;
                        }
                    default:
                        {
                            // Other fields create the wrapper if needed and are then skipped.
                            if (primitivecontract == null)
                            {
                                var instance = new PrimitiveContract<PersistentObjects.PersistentAnimation[]>();
                                ProtoBuf.ProtoReader.NoteObject(instance, reader);
                                primitivecontract = instance;
                            }
                            reader.SkipField();
                            break;
                        }
                }
            }
            if (primitivecontract == null)
            {
                var instance = new PrimitiveContract<PersistentObjects.PersistentAnimation[]>();
                ProtoBuf.ProtoReader.NoteObject(instance, reader);
                primitivecontract = instance;
            }
            return primitivecontract;
        }
        /// <summary>
        /// Writes an animation list. The argument must be non-null and of exactly this list type,
        /// and elements go out in list order as field 1.
        /// </summary>
        private static void Write(List<PersistentObjects.PersistentAnimation> persistentanimation, ProtoWriter writer)
        {
            if (persistentanimation.GetType() != typeof(List<PersistentObjects.PersistentAnimation>))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentObjects.PersistentAnimation>), persistentanimation.GetType());

            List<PersistentObjects.PersistentAnimation> tmp3 = persistentanimation;
            List<PersistentObjects.PersistentAnimation>.Enumerator tmp3enumerator = tmp3.GetEnumerator();
            while (tmp3enumerator.MoveNext())
            {
                PersistentObjects.PersistentAnimation persistentanimation2 = tmp3enumerator.Current;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(persistentanimation2, writer);
                Write((PersistentData)persistentanimation2, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            tmp3enumerator.Dispose();
        }
        /// <summary>
        /// Reads an animation list. It reuses the passed list and appends to it, and creates and
        /// registers a list only when none was given.
        /// </summary>
        private static List<PersistentObjects.PersistentAnimation> Read(List<PersistentObjects.PersistentAnimation> persistentanimation, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (persistentanimation == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(persistentanimation = new List<PersistentObjects.PersistentAnimation>(), reader);
                            }
                            if (persistentanimation == null) persistentanimation = new List<PersistentObjects.PersistentAnimation>();
                            int field = reader.FieldNumber;
                            do
                            {
                                List<PersistentObjects.PersistentAnimation> tmp3 = persistentanimation;
                                SubItemToken tmp8 = ProtoBuf.ProtoReader.StartSubItem(reader);
                                // Null is passed as the existing instance, so every element comes
                                // back as a new object from the PersistentData reader.
                                PersistentObjects.PersistentAnimation tmp13 = (PersistentObjects.PersistentAnimation)Read((PersistentData)null, reader);
                                ProtoBuf.ProtoReader.EndSubItem(tmp8, reader);
                                tmp3.Add(tmp13);
                            } while (reader.TryReadFieldHeader(field));
                            break;
                        }
                    default:
                        {
                            if (persistentanimation == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(persistentanimation = new List<PersistentObjects.PersistentAnimation>(), reader);
                            }
                            reader.SkipField();
                            break;
                        }
                }
            }
            // An empty or field-less message still returns a registered empty list.
            if (persistentanimation == null)
            {
                ProtoBuf.ProtoReader.NoteObject(persistentanimation = new List<PersistentObjects.PersistentAnimation>(), reader);
            }
            return persistentanimation;
        }

        /// <summary>
        /// Writes the animation clip array wrapper with the same exact-type check and the same
        /// null-array and null-element rules as the other array writers.
        /// </summary>
        private static void Write(PrimitiveContract<PersistentObjects.PersistentAnimationClip[]> primitivecontract, ProtoWriter writer)
        {
            if (primitivecontract.GetType() != typeof(PrimitiveContract<PersistentObjects.PersistentAnimationClip[]>))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentObjects.PersistentAnimationClip[]>), primitivecontract.GetType());

            PersistentObjects.PersistentAnimationClip[] tmp3 = primitivecontract.Value;
            if (tmp3 == null)
            {
                return;
            }
            PersistentObjects.PersistentAnimationClip[] tmp4 = tmp3;
            for (int i = 0; i < tmp4.Length; i++)
            {
                PersistentObjects.PersistentAnimationClip value = tmp4[i];
                if (((object)value) == null)
                {
                    continue;
                }

                ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, writer);
                Write((PersistentData)value, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        /// <summary>
        /// Reads the clip array wrapper. The final array length is the existing length plus the
        /// elements read in each run of field 1.
        /// </summary>
        private static PrimitiveContract<PersistentObjects.PersistentAnimationClip[]> Read(PrimitiveContract<PersistentObjects.PersistentAnimationClip[]> primitivecontract, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (primitivecontract == null)
                            {
                                var instance = new PrimitiveContract<PersistentObjects.PersistentAnimationClip[]>();
                                ProtoBuf.ProtoReader.NoteObject(instance, reader);
                                primitivecontract = instance;
                            }

                            PersistentObjects.PersistentAnimationClip[] field2 = primitivecontract.Value;

                            List<PersistentObjects.PersistentAnimationClip> tmp14 = new List<PersistentObjects.PersistentAnimationClip>();
                            int field = reader.FieldNumber;
                            do
                            {
                                List<PersistentObjects.PersistentAnimationClip> tmp3 = tmp14;
                                SubItemToken tmp8 = ProtoBuf.ProtoReader.StartSubItem(reader);
                                PersistentObjects.PersistentAnimationClip tmp13 = (PersistentObjects.PersistentAnimationClip)Read((PersistentData)null, reader);
                                ProtoBuf.ProtoReader.EndSubItem(tmp8, reader);
                                tmp3.Add(tmp13);
                            }
                            while (reader.TryReadFieldHeader(field));
                            int aLength;
                            if (field2 == null)
                            {
                                aLength = 0;
                            }
                            else
                            {
                                aLength = field2.Length;
                            }
                            field = aLength;
                            // For example, a wrapper that holds no array and a message with four
                            // clips give an array of length four, filled entirely from the buffer.
                            PersistentObjects.PersistentAnimationClip[] newArray = new PersistentObjects.PersistentAnimationClip[aLength + tmp14.Count];
                            if (field != 0)
                                Array.Copy(field2, 0, newArray, 0, field);
                            tmp14.CopyTo(newArray, field);
                            field2 = newArray;


                            PersistentObjects.PersistentAnimationClip[] array = field2;
                            if (array != null)
                                primitivecontract.Value = array;

                            break;
                        }
                    default:
                        {
                            if (primitivecontract == null)
                            {
                                var instance = new PrimitiveContract<PersistentObjects.PersistentAnimationClip[]>();
                                ProtoBuf.ProtoReader.NoteObject(instance, reader);
                                primitivecontract = instance;
                            }
                            reader.SkipField();
                            break;
                        }
                }
            }
            if (primitivecontract == null)
            {
                var instance = new PrimitiveContract<PersistentObjects.PersistentAnimationClip[]>();
                ProtoBuf.ProtoReader.NoteObject(instance, reader);
                primitivecontract = instance;
            }
            return primitivecontract;
        }
        /// <summary>
        /// Writes a clip list: each clip becomes one field-1 sub-message whose body the
        /// PersistentData writer produces.
        /// </summary>
        private static void Write(List<PersistentObjects.PersistentAnimationClip> persistentanimationclip, ProtoWriter writer)
        {
            if (persistentanimationclip.GetType() != typeof(List<PersistentObjects.PersistentAnimationClip>))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(List<PersistentObjects.PersistentAnimationClip>), persistentanimationclip.GetType());

            List<PersistentObjects.PersistentAnimationClip> tmp3 = persistentanimationclip;
            List<PersistentObjects.PersistentAnimationClip>.Enumerator tmp3enumerator = tmp3.GetEnumerator();
            while (tmp3enumerator.MoveNext())
            {
                PersistentObjects.PersistentAnimationClip persistentanimationclip2 = tmp3enumerator.Current;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(persistentanimationclip2, writer);
                Write((PersistentData)persistentanimationclip2, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            tmp3enumerator.Dispose();
        }
        /// <summary>
        /// Reads a clip list; a list passed in is extended instead of replaced.
        /// </summary>
        private static List<PersistentObjects.PersistentAnimationClip> Read(List<PersistentObjects.PersistentAnimationClip> persistentanimationclip, ProtoBuf.ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (persistentanimationclip == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(persistentanimationclip = new List<PersistentObjects.PersistentAnimationClip>(), reader);
                            }
                            if (persistentanimationclip == null) persistentanimationclip = new List<PersistentObjects.PersistentAnimationClip>();
                            int field = reader.FieldNumber;
                            do
                            {
                                List<PersistentObjects.PersistentAnimationClip> tmp3 = persistentanimationclip;
                                SubItemToken tmp8 = ProtoBuf.ProtoReader.StartSubItem(reader);
                                PersistentObjects.PersistentAnimationClip tmp13 = (PersistentObjects.PersistentAnimationClip)Read((PersistentData)null, reader);
                                ProtoBuf.ProtoReader.EndSubItem(tmp8, reader);
                                tmp3.Add(tmp13);
                            } while (reader.TryReadFieldHeader(field));
                            break;
                        }
                    default:
                        {
                            if (persistentanimationclip == null)
                            {
                                ProtoBuf.ProtoReader.NoteObject(persistentanimationclip = new List<PersistentObjects.PersistentAnimationClip>(), reader);
                            }
                            reader.SkipField();
                            break;
                        }
                }
            }
            // Makes sure empty input still returns a non-null list.
            if (persistentanimationclip == null)
            {
                ProtoBuf.ProtoReader.NoteObject(persistentanimationclip = new List<PersistentObjects.PersistentAnimationClip>(), reader);
            }
            return persistentanimationclip;
        }

        /// <summary>
        /// Writes the animator array wrapper under the same rules: exact wrapper type required, a
        /// null array writes nothing, null animators are skipped and the rest are written in array
        /// order.
        /// </summary>
        private static void Write(PrimitiveContract<PersistentObjects.PersistentAnimator[]> primitivecontract, ProtoWriter writer)
        {
            if (primitivecontract.GetType() != typeof(PrimitiveContract<PersistentObjects.PersistentAnimator[]>))
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PrimitiveContract<PersistentObjects.PersistentAnimator[]>), primitivecontract.GetType());

            PersistentObjects.PersistentAnimator[] tmp3 = primitivecontract.Value;
            if (tmp3 == null)
            {
                return;
            }
            PersistentObjects.PersistentAnimator[] tmp4 = tmp3;
            // The loop walks the array by index, using the one reference read from Value above.
            for (int i = 0; i < tmp4.Length; i++)
            {
                PersistentObjects.PersistentAnimator value = tmp4[i];
                if (((object)value) == null)
                {
                    continue;
                }

                ProtoBuf.ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // The token ties this sub-message's length prefix to the EndSubItem call below, so
                // nested writes made inside the PersistentData writer stay within it.
                SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(value, writer);
                Write((PersistentData)value, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
    }
