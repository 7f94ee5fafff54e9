#pragma warning disable 1591

    public sealed partial class RTTypeModel : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// For a recognised PrimitiveContract&lt;T&gt;, writes obj into dest as exactly one
        /// length-delimited field; for an object that is exactly a PrimitiveContract, writes
        /// nothing. The cases are tried in a fixed order, and the first successful cast ends the
        /// search, because each test sits in the else of the one before it. obj must not be null. A
        /// null reference fails every as-cast and then reaches obj.GetType() in the final test,
        /// which throws NullReferenceException.
        /// </summary>
        private static void Write(global::Battlehub.RTSaveLoad.PrimitiveContract obj, ProtoBuf.ProtoWriter dest)
        {
            // Each case declares its typed local before the if. The as-cast result is assigned
            // inside the condition and then reused in the body, so the object is cast only once
            // per case.
            global::Battlehub.RTSaveLoad.PrimitiveContract<bool> _PrimitiveContract_boolInstance;
            // as yields null instead of throwing when obj is neither a PrimitiveContract<bool> nor
            // a class derived from one, so the != null test both checks the type and keeps the
            // cast. Class generics are invariant, so PrimitiveContract<bool[]>, or a contract for
            // any other T, never matches here.
            if ((_PrimitiveContract_boolInstance = obj as global::Battlehub.RTSaveLoad.PrimitiveContract<bool>) != null)
            {
                // Field 101 with wire type String, the protocol buffers length-delimited wire type
                // 2. The tag written is 101 * 8 + 2 = 810, which as a varint takes two bytes, 0xAA
                // then 0x06. Every field number in this method, 101 to 133, gives a tag between
                // 128 and 16383, so every header here is exactly two bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(101, ProtoBuf.WireType.String, dest);
                // StartSubItem builds on the header just written: with WireType.String it frames
                // the payload with a length prefix, so the header must come first and carry that
                // wire type. The returned token marks where the payload began and has to be handed
                // to the matching EndSubItem.
                ProtoBuf.SubItemToken _sub_ = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                // The argument's static type is PrimitiveContract<bool>, so overload resolution
                // binds this call to the most specific Write that accepts that type. Whatever that
                // call writes lands inside the sub-item, nested under field 101.
                Write(_PrimitiveContract_boolInstance, dest);
                // EndSubItem settles the length prefix for field 101 from the bytes written since
                // StartSubItem, so a reader can step over the whole payload by its length. If the
                // call above throws, this line is not reached and the exception leaves the
                // sub-item open.
                ProtoBuf.ProtoWriter.EndSubItem(_sub_, dest);
            }
            else
            {
                global::Battlehub.RTSaveLoad.PrimitiveContract<char> _PrimitiveContract_charInstance;
                // Reached only after the bool cast has failed. char makes a distinct closed type,
                // so a PrimitiveContract<char> never satisfied the test above and is caught here.
                if ((_PrimitiveContract_charInstance = obj as global::Battlehub.RTSaveLoad.PrimitiveContract<char>) != null)
                {
                    // Field 102 gives the tag 102 * 8 + 2 = 818, written as the varint bytes 0xB2
                    // 0x06. Since every case uses the same wire type, the field number is the only
                    // thing on the wire that separates this char payload from the bool payload.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(102, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken _sub_2 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                    // Same pattern as the bool case. The narrowed PrimitiveContract<char> picks
                    // its overload by static type, and its output is counted into this sub-item's
                    // length.
                    Write(_PrimitiveContract_charInstance, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(_sub_2, dest);
                }
                else
                {
                    global::Battlehub.RTSaveLoad.PrimitiveContract<byte> _PrimitiveContract_byteInstance;
                    // Third case. Every further case adds one else level, so a case's place in the
                    // chain decides how many failed casts come before its match. A byte contract
                    // passes through two failed casts first, and a Vector4[] contract through
                    // thirty-one.
                    if ((_PrimitiveContract_byteInstance = obj as global::Battlehub.RTSaveLoad.PrimitiveContract<byte>) != null)
                    {
                        // Field 103 gives the tag 103 * 8 + 2 = 826, whose low seven bits are 58.
                        // The varint is therefore 58 + 128 = 186 (0xBA) followed by 826 >> 7 = 6.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(103, ProtoBuf.WireType.String, dest);
                        ProtoBuf.SubItemToken _sub_3 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                        Write(_PrimitiveContract_byteInstance, dest);
                        ProtoBuf.ProtoWriter.EndSubItem(_sub_3, dest);
                    }
                    else
                    {
                        global::Battlehub.RTSaveLoad.PrimitiveContract<short> _PrimitiveContract_shortInstance;
                        // A short contract reaches this test only after the bool, char and byte
                        // casts have each returned null. None of those failures has written
                        // anything to dest.
                        if ((_PrimitiveContract_shortInstance = obj as global::Battlehub.RTSaveLoad.PrimitiveContract<short>) != null)
                        {
                            // Field 104, tag 834, written as 0xC2 0x06. The wire type stays String
                            // even for a 16-bit integer, because the value is wrapped in a
                            // sub-item rather than written as a bare varint field.
                            ProtoBuf.ProtoWriter.WriteFieldHeader(104, ProtoBuf.WireType.String, dest);
                            ProtoBuf.SubItemToken _sub_4 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                            Write(_PrimitiveContract_shortInstance, dest);
                            ProtoBuf.ProtoWriter.EndSubItem(_sub_4, dest);
                        }
                        else
                        {
                            global::Battlehub.RTSaveLoad.PrimitiveContract<int> _PrimitiveContract_intInstance;
                            // A class derived from PrimitiveContract<int> also passes this as-cast
                            // and is written as field 105. Such a subclass therefore never reaches
                            // the exact-type test at the end of the chain.
                            if ((_PrimitiveContract_intInstance = obj as global::Battlehub.RTSaveLoad.PrimitiveContract<int>) != null)
                            {
                                // Field 105 gives tag 842. Its low seven bits are 74, so the first
                                // varint byte is 74 + 128 = 202 (0xCA), and the second is 842 >> 7
                                // = 6.
                                ProtoBuf.ProtoWriter.WriteFieldHeader(105, ProtoBuf.WireType.String, dest);
                                ProtoBuf.SubItemToken _sub_5 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                                Write(_PrimitiveContract_intInstance, dest);
                                // Closing here ends the int case. No other branch runs afterwards,
                                // because every later test sits inside an else this branch has
                                // already passed over.
                                ProtoBuf.ProtoWriter.EndSubItem(_sub_5, dest);
                            }
                            else
                            {
                                global::Battlehub.RTSaveLoad.PrimitiveContract<long> _PrimitiveContract_longInstance;
                                if ((_PrimitiveContract_longInstance = obj as global::Battlehub.RTSaveLoad.PrimitiveContract<long>) != null)
                                {
                                    // Field 106, tag 850, written as 0xD2 0x06.
                                    ProtoBuf.ProtoWriter.WriteFieldHeader(106, ProtoBuf.WireType.String, dest);
                                    // This token belongs to this branch alone and is used up by
                                    // the EndSubItem two lines below. Tokens from different
                                    // branches never meet, since only one branch runs per call.
                                    ProtoBuf.SubItemToken _sub_6 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                                    Write(_PrimitiveContract_longInstance, dest);
                                    ProtoBuf.ProtoWriter.EndSubItem(_sub_6, dest);
                                }
                                else
                                {
                                    global::Battlehub.RTSaveLoad.PrimitiveContract<ushort> _PrimitiveContract_ushortInstance;
                                    if ((_PrimitiveContract_ushortInstance = obj as global::Battlehub.RTSaveLoad.PrimitiveContract<ushort>) != null)
                                    {
                                        // Field 107, tag 858 (0xDA 0x06). The unsigned 16-bit type
                                        // has its own number, apart from short's 104, so short and
                                        // ushort payloads never share a field on the wire.
                                        ProtoBuf.ProtoWriter.WriteFieldHeader(107, ProtoBuf.WireType.String, dest);
                                        ProtoBuf.SubItemToken _sub_7 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                                        Write(_PrimitiveContract_ushortInstance, dest);
                                        ProtoBuf.ProtoWriter.EndSubItem(_sub_7, dest);
                                    }
                                    else
                                    {
                                        global::Battlehub.RTSaveLoad.PrimitiveContract<uint> _PrimitiveContract_uintInstance;
                                        if ((_PrimitiveContract_uintInstance = obj as global::Battlehub.RTSaveLoad.PrimitiveContract<uint>) != null)
                                        {
                                            // Field 108, tag 866 (0xE2 0x06). This is the last of
                                            // the run from 101 to 108 that climbs by one for each
                                            // case.
                                            ProtoBuf.ProtoWriter.WriteFieldHeader(108, ProtoBuf.WireType.String, dest);
                                            ProtoBuf.SubItemToken _sub_8 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                                            Write(_PrimitiveContract_uintInstance, dest);
                                            ProtoBuf.ProtoWriter.EndSubItem(_sub_8, dest);
                                        }
                                        else
                                        {
                                            global::Battlehub.RTSaveLoad.PrimitiveContract<ulong> _PrimitiveContract_ulongInstance;
                                            if ((_PrimitiveContract_ulongInstance = obj as global::Battlehub.RTSaveLoad.PrimitiveContract<ulong>) != null)
                                            {
                                                // Field 110, not 109. From this case on, each number
                                                // is one ahead of the case's position in the chain,
                                                // so a field number cannot be worked out from its
                                                // position and has to be copied exactly as written.
                                                // The tag 110 * 8 + 2 = 882 (0xF2 0x06) lies 16
                                                // above uint's 866, two field steps.
                                                ProtoBuf.ProtoWriter.WriteFieldHeader(110, ProtoBuf.WireType.String, dest);
                                                ProtoBuf.SubItemToken _sub_9 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                                                Write(_PrimitiveContract_ulongInstance, dest);
                                                ProtoBuf.ProtoWriter.EndSubItem(_sub_9, dest);
                                            }
                                            else
                                            {
                                                global::Battlehub.RTSaveLoad.PrimitiveContract<string> _PrimitiveContract_stringInstance;
                                                // string is a reference type, unlike the T of the
                                                // cases before it. The cast works the same way,
                                                // though, since it tests the runtime type of the
                                                // contract object and not its contents.
                                                if ((_PrimitiveContract_stringInstance = obj as global::Battlehub.RTSaveLoad.PrimitiveContract<string>) != null)
                                                {
                                                    // Field 111, tag 890, written as 0xFA 0x06. This is
                                                    // the last tag in this method whose second varint
                                                    // byte is 6.
                                                    ProtoBuf.ProtoWriter.WriteFieldHeader(111, ProtoBuf.WireType.String, dest);
                                                    ProtoBuf.SubItemToken _sub_10 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                                                    Write(_PrimitiveContract_stringInstance, dest);
                                                    ProtoBuf.ProtoWriter.EndSubItem(_sub_10, dest);
                                                }
                                                else
                                                {
                                                    global::Battlehub.RTSaveLoad.PrimitiveContract<float> _PrimitiveContract_floatInstance;
                                                    if ((_PrimitiveContract_floatInstance = obj as global::Battlehub.RTSaveLoad.PrimitiveContract<float>) != null)
                                                    {
                                                        // Field 112 gives tag 898. Its low seven bits are 2
                                                        // and 898 >> 7 = 7, so the varint bytes are 0x82
                                                        // then 0x07.
                                                        ProtoBuf.ProtoWriter.WriteFieldHeader(112, ProtoBuf.WireType.String, dest);
                                                        ProtoBuf.SubItemToken _sub_11 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                                                        Write(_PrimitiveContract_floatInstance, dest);
                                                        ProtoBuf.ProtoWriter.EndSubItem(_sub_11, dest);
                                                    }
                                                    else
                                                    {
                                                        global::Battlehub.RTSaveLoad.PrimitiveContract<double> _PrimitiveContract_doubleInstance;
                                                        if ((_PrimitiveContract_doubleInstance = obj as global::Battlehub.RTSaveLoad.PrimitiveContract<double>) != null)
                                                        {
                                                            // Field 113, tag 906, written as 0x8A 0x07.
                                                            ProtoBuf.ProtoWriter.WriteFieldHeader(113, ProtoBuf.WireType.String, dest);
                                                            ProtoBuf.SubItemToken _sub_12 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                                                            Write(_PrimitiveContract_doubleInstance, dest);
                                                            ProtoBuf.ProtoWriter.EndSubItem(_sub_12, dest);
                                                        }
                                                        else
                                                        {
                                                            global::Battlehub.RTSaveLoad.PrimitiveContract<decimal> _PrimitiveContract_decimalInstance;
                                                            // Last scalar case. The thirteen cases after it test
                                                            // the array forms of the same thirteen element
                                                            // types, in the same order from bool to decimal.
                                                            if ((_PrimitiveContract_decimalInstance = obj as global::Battlehub.RTSaveLoad.PrimitiveContract<decimal>) != null)
                                                            {
                                                                // Field 114, tag 914 (0x92 0x07). The decimal value
                                                                // is framed like the others: header, sub-item, typed
                                                                // Write, end.
                                                                ProtoBuf.ProtoWriter.WriteFieldHeader(114, ProtoBuf.WireType.String, dest);
                                                                ProtoBuf.SubItemToken _sub_13 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                                                                Write(_PrimitiveContract_decimalInstance, dest);
                                                                ProtoBuf.ProtoWriter.EndSubItem(_sub_13, dest);
                                                            }
                                                            else
                                                            {
                                                                global::Battlehub.RTSaveLoad.PrimitiveContract<bool[]> _PrimitiveContract_boolArrayInstance;
                                                                // An array element type makes a separate closed
                                                                // type. So PrimitiveContract<bool[]> failed the
                                                                // PrimitiveContract<bool> cast at the top of the
                                                                // chain and is caught only here.
                                                                if ((_PrimitiveContract_boolArrayInstance = obj as global::Battlehub.RTSaveLoad.PrimitiveContract<bool[]>) != null)
                                                                {
                                                                    // Field 115, tag 922. The array gets its own field
                                                                    // number instead of reusing bool's 101, so the tag
                                                                    // alone shows whether one value or an array follows.
                                                                    ProtoBuf.ProtoWriter.WriteFieldHeader(115, ProtoBuf.WireType.String, dest);
                                                                    ProtoBuf.SubItemToken _sub_14 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                                                                    Write(_PrimitiveContract_boolArrayInstance, dest);
                                                                    ProtoBuf.ProtoWriter.EndSubItem(_sub_14, dest);
                                                                }
                                                                else
                                                                {
                                                                    global::Battlehub.RTSaveLoad.PrimitiveContract<char[]> _PrimitiveContract_charArrayInstance;
                                                                    if ((_PrimitiveContract_charArrayInstance = obj as global::Battlehub.RTSaveLoad.PrimitiveContract<char[]>) != null)
                                                                    {
                                                                        // Field 116 gives tag 930, which is 7 * 128 + 34,
                                                                        // written as 0xA2 0x07.
                                                                        ProtoBuf.ProtoWriter.WriteFieldHeader(116, ProtoBuf.WireType.String, dest);
                                                                        ProtoBuf.SubItemToken _sub_15 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                                                                        Write(_PrimitiveContract_charArrayInstance, dest);
                                                                        ProtoBuf.ProtoWriter.EndSubItem(_sub_15, dest);
                                                                    }
                                                                    else
                                                                    {
                                                                        global::Battlehub.RTSaveLoad.PrimitiveContract<byte[]> _PrimitiveContract_byteArrayInstance;
                                                                        if ((_PrimitiveContract_byteArrayInstance = obj as global::Battlehub.RTSaveLoad.PrimitiveContract<byte[]>) != null)
                                                                        {
                                                                            // Field 117, tag 938 (0xAA 0x07). The byte array is
                                                                            // still wrapped in a sub-item by this method,
                                                                            // whatever the chosen overload writes inside it.
                                                                            ProtoBuf.ProtoWriter.WriteFieldHeader(117, ProtoBuf.WireType.String, dest);
                                                                            ProtoBuf.SubItemToken _sub_16 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                                                                            Write(_PrimitiveContract_byteArrayInstance, dest);
                                                                            ProtoBuf.ProtoWriter.EndSubItem(_sub_16, dest);
                                                                        }
                                                                        else
                                                                        {
                                                                            global::Battlehub.RTSaveLoad.PrimitiveContract<short[]> _PrimitiveContract_shortArrayInstance;
                                                                            if ((_PrimitiveContract_shortArrayInstance = obj as global::Battlehub.RTSaveLoad.PrimitiveContract<short[]>) != null)
                                                                            {
                                                                                // Field 118, tag 946.
                                                                                ProtoBuf.ProtoWriter.WriteFieldHeader(118, ProtoBuf.WireType.String, dest);
                                                                                ProtoBuf.SubItemToken _sub_17 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                                                                                Write(_PrimitiveContract_shortArrayInstance, dest);
                                                                                ProtoBuf.ProtoWriter.EndSubItem(_sub_17, dest);
                                                                            }
                                                                            else
                                                                            {
                                                                                global::Battlehub.RTSaveLoad.PrimitiveContract<int[]> _PrimitiveContract_intArrayInstance;
                                                                                if ((_PrimitiveContract_intArrayInstance = obj as global::Battlehub.RTSaveLoad.PrimitiveContract<int[]>) != null)
                                                                                {
                                                                                    // Field 119, tag 954, written as 0xBA 0x07.
                                                                                    ProtoBuf.ProtoWriter.WriteFieldHeader(119, ProtoBuf.WireType.String, dest);
                                                                                    ProtoBuf.SubItemToken _sub_18 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                                                                                    Write(_PrimitiveContract_intArrayInstance, dest);
                                                                                    ProtoBuf.ProtoWriter.EndSubItem(_sub_18, dest);
                                                                                }
                                                                                else
                                                                                {
                                                                                    global::Battlehub.RTSaveLoad.PrimitiveContract<long[]> _PrimitiveContract_longArrayInstance;
                                                                                    if ((_PrimitiveContract_longArrayInstance = obj as global::Battlehub.RTSaveLoad.PrimitiveContract<long[]>) != null)
                                                                                    {
                                                                                        // Field 120, tag 962.
                                                                                        ProtoBuf.ProtoWriter.WriteFieldHeader(120, ProtoBuf.WireType.String, dest);
                                                                                        ProtoBuf.SubItemToken _sub_19 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                                                                                        Write(_PrimitiveContract_longArrayInstance, dest);
                                                                                        ProtoBuf.ProtoWriter.EndSubItem(_sub_19, dest);
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        global::Battlehub.RTSaveLoad.PrimitiveContract<ushort[]> _PrimitiveContract_ushortArrayInstance;
                                                                                        if ((_PrimitiveContract_ushortArrayInstance = obj as global::Battlehub.RTSaveLoad.PrimitiveContract<ushort[]>) != null)
                                                                                        {
                                                                                            // Field 121, tag 970.
                                                                                            ProtoBuf.ProtoWriter.WriteFieldHeader(121, ProtoBuf.WireType.String, dest);
                                                                                            ProtoBuf.SubItemToken _sub_20 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                                                                                            Write(_PrimitiveContract_ushortArrayInstance, dest);
                                                                                            ProtoBuf.ProtoWriter.EndSubItem(_sub_20, dest);
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            global::Battlehub.RTSaveLoad.PrimitiveContract<uint[]> _PrimitiveContract_uintArrayInstance;
                                                                                            if ((_PrimitiveContract_uintArrayInstance = obj as global::Battlehub.RTSaveLoad.PrimitiveContract<uint[]>) != null)
                                                                                            {
                                                                                                // Field 122, tag 978.
                                                                                                ProtoBuf.ProtoWriter.WriteFieldHeader(122, ProtoBuf.WireType.String, dest);
                                                                                                ProtoBuf.SubItemToken _sub_21 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                                                                                                Write(_PrimitiveContract_uintArrayInstance, dest);
                                                                                                ProtoBuf.ProtoWriter.EndSubItem(_sub_21, dest);
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                global::Battlehub.RTSaveLoad.PrimitiveContract<ulong[]> _PrimitiveContract_ulongArrayInstance;
                                                                                                if ((_PrimitiveContract_ulongArrayInstance = obj as global::Battlehub.RTSaveLoad.PrimitiveContract<ulong[]>) != null)
                                                                                                {
                                                                                                    // Field 123, tag 986. The array numbers run without
                                                                                                    // a gap from 115 to 127, unlike the scalar run that
                                                                                                    // leaves out 109.
                                                                                                    ProtoBuf.ProtoWriter.WriteFieldHeader(123, ProtoBuf.WireType.String, dest);
                                                                                                    ProtoBuf.SubItemToken _sub_22 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                                                                                                    Write(_PrimitiveContract_ulongArrayInstance, dest);
                                                                                                    ProtoBuf.ProtoWriter.EndSubItem(_sub_22, dest);
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    global::Battlehub.RTSaveLoad.PrimitiveContract<string[]> _PrimitiveContract_stringArrayInstance;
                                                                                                    if ((_PrimitiveContract_stringArrayInstance = obj as global::Battlehub.RTSaveLoad.PrimitiveContract<string[]>) != null)
                                                                                                    {
                                                                                                        // Field 124 gives tag 994 = 7 * 128 + 98, written as
                                                                                                        // 0xE2 0x07.
                                                                                                        ProtoBuf.ProtoWriter.WriteFieldHeader(124, ProtoBuf.WireType.String, dest);
                                                                                                        ProtoBuf.SubItemToken _sub_23 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                                                                                                        Write(_PrimitiveContract_stringArrayInstance, dest);
                                                                                                        ProtoBuf.ProtoWriter.EndSubItem(_sub_23, dest);
                                                                                                    }
                                                                                                    else
                                                                                                    {
                                                                                                        global::Battlehub.RTSaveLoad.PrimitiveContract<float[]> _PrimitiveContract_floatArrayInstance;
                                                                                                        if ((_PrimitiveContract_floatArrayInstance = obj as global::Battlehub.RTSaveLoad.PrimitiveContract<float[]>) != null)
                                                                                                        {
                                                                                                            // Field 125, tag 1002.
                                                                                                            ProtoBuf.ProtoWriter.WriteFieldHeader(125, ProtoBuf.WireType.String, dest);
                                                                                                            ProtoBuf.SubItemToken _sub_24 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                                                                                                            Write(_PrimitiveContract_floatArrayInstance, dest);
                                                                                                            ProtoBuf.ProtoWriter.EndSubItem(_sub_24, dest);
                                                                                                        }
                                                                                                        else
                                                                                                        {
                                                                                                            global::Battlehub.RTSaveLoad.PrimitiveContract<double[]> _PrimitiveContract_doubleArrayInstance;
                                                                                                            if ((_PrimitiveContract_doubleArrayInstance = obj as global::Battlehub.RTSaveLoad.PrimitiveContract<double[]>) != null)
                                                                                                            {
                                                                                                                // Field 126, tag 1010.
                                                                                                                ProtoBuf.ProtoWriter.WriteFieldHeader(126, ProtoBuf.WireType.String, dest);
                                                                                                                ProtoBuf.SubItemToken _sub_25 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                                                                                                                Write(_PrimitiveContract_doubleArrayInstance, dest);
                                                                                                                ProtoBuf.ProtoWriter.EndSubItem(_sub_25, dest);
                                                                                                            }
                                                                                                            else
                                                                                                            {
                                                                                                                global::Battlehub.RTSaveLoad.PrimitiveContract<decimal[]> _PrimitiveContract_decimalArrayInstance;
                                                                                                                if ((_PrimitiveContract_decimalArrayInstance = obj as global::Battlehub.RTSaveLoad.PrimitiveContract<decimal[]>) != null)
                                                                                                                {
                                                                                                                    // Field 127 gives tag 1018 = 7 * 128 + 122, written
                                                                                                                    // as 0xFA 0x07. This is the largest tag in the
                                                                                                                    // method whose second varint byte is still 7.
                                                                                                                    ProtoBuf.ProtoWriter.WriteFieldHeader(127, ProtoBuf.WireType.String, dest);
                                                                                                                    ProtoBuf.SubItemToken _sub_26 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                                                                                                                    Write(_PrimitiveContract_decimalArrayInstance, dest);
                                                                                                                    ProtoBuf.ProtoWriter.EndSubItem(_sub_26, dest);
                                                                                                                }
                                                                                                                else
                                                                                                                {
                                                                                                                    global::Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.Color> _PrimitiveContract_ColorInstance;
                                                                                                                    // UnityEngine.Color is an engine value type, yet
                                                                                                                    // PrimitiveContract<UnityEngine.Color> is tested and
                                                                                                                    // framed exactly like the built-in types. Only the
                                                                                                                    // field number and the chosen overload set it apart.
                                                                                                                    if ((_PrimitiveContract_ColorInstance = obj as global::Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.Color>) != null)
                                                                                                                    {
                                                                                                                        // Field 128 gives tag 1026 = 8 * 128 + 2, so the
                                                                                                                        // varint bytes become 0x82 0x08. From here on, the
                                                                                                                        // second byte of each tag is 8.
                                                                                                                        ProtoBuf.ProtoWriter.WriteFieldHeader(128, ProtoBuf.WireType.String, dest);
                                                                                                                        ProtoBuf.SubItemToken _sub_27 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                                                                                                                        Write(_PrimitiveContract_ColorInstance, dest);
                                                                                                                        ProtoBuf.ProtoWriter.EndSubItem(_sub_27, dest);
                                                                                                                    }
                                                                                                                    else
                                                                                                                    {
                                                                                                                        global::Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.Color[]> _PrimitiveContract_ColorArrayInstance;
                                                                                                                        if ((_PrimitiveContract_ColorArrayInstance = obj as global::Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.Color[]>) != null)
                                                                                                                        {
                                                                                                                            // Field 129, tag 1034. The Color array again takes
                                                                                                                            // its own number, so a single Color and an array of
                                                                                                                            // them cannot be confused by tag.
                                                                                                                            ProtoBuf.ProtoWriter.WriteFieldHeader(129, ProtoBuf.WireType.String, dest);
                                                                                                                            ProtoBuf.SubItemToken _sub_28 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                                                                                                                            Write(_PrimitiveContract_ColorArrayInstance, dest);
                                                                                                                            ProtoBuf.ProtoWriter.EndSubItem(_sub_28, dest);
                                                                                                                        }
                                                                                                                        else
                                                                                                                        {
                                                                                                                            global::Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.Vector3> _PrimitiveContract_Vector3Instance;
                                                                                                                            if ((_PrimitiveContract_Vector3Instance = obj as global::Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.Vector3>) != null)
                                                                                                                            {
                                                                                                                                // Field 130, tag 1042.
                                                                                                                                ProtoBuf.ProtoWriter.WriteFieldHeader(130, ProtoBuf.WireType.String, dest);
                                                                                                                                ProtoBuf.SubItemToken _sub_29 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                                                                                                                                Write(_PrimitiveContract_Vector3Instance, dest);
                                                                                                                                ProtoBuf.ProtoWriter.EndSubItem(_sub_29, dest);
                                                                                                                            }
                                                                                                                            else
                                                                                                                            {
                                                                                                                                global::Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.Vector3[]> _PrimitiveContract_Vector3ArrayInstance;
                                                                                                                                if ((_PrimitiveContract_Vector3ArrayInstance = obj as global::Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.Vector3[]>) != null)
                                                                                                                                {
                                                                                                                                    // Field 131, tag 1050.
                                                                                                                                    ProtoBuf.ProtoWriter.WriteFieldHeader(131, ProtoBuf.WireType.String, dest);
                                                                                                                                    ProtoBuf.SubItemToken _sub_30 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                                                                                                                                    Write(_PrimitiveContract_Vector3ArrayInstance, dest);
                                                                                                                                    ProtoBuf.ProtoWriter.EndSubItem(_sub_30, dest);
                                                                                                                                }
                                                                                                                                else
                                                                                                                                {
                                                                                                                                    global::Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.Vector4> _PrimitiveContract_Vector4Instance;
                                                                                                                                    if ((_PrimitiveContract_Vector4Instance = obj as global::Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.Vector4>) != null)
                                                                                                                                    {
                                                                                                                                        // Field 132, tag 1058.
                                                                                                                                        ProtoBuf.ProtoWriter.WriteFieldHeader(132, ProtoBuf.WireType.String, dest);
                                                                                                                                        ProtoBuf.SubItemToken _sub_31 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                                                                                                                                        Write(_PrimitiveContract_Vector4Instance, dest);
                                                                                                                                        ProtoBuf.ProtoWriter.EndSubItem(_sub_31, dest);
                                                                                                                                    }
                                                                                                                                    else
                                                                                                                                    {
                                                                                                                                        global::Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.Vector4[]> _PrimitiveContract_Vector4ArrayInstance;
                                                                                                                                        // Last typed case. If this cast also fails, the
                                                                                                                                        // else-if after this block compares obj.GetType()
                                                                                                                                        // with the base PrimitiveContract itself. An exact
                                                                                                                                        // match falls through and writes nothing. Any other
                                                                                                                                        // runtime type, such as a PrimitiveContract<T> for a
                                                                                                                                        // T not tested above, makes
                                                                                                                                        // TypeModel.ThrowUnexpectedSubtype throw before
                                                                                                                                        // anything reaches dest.
                                                                                                                                        if ((_PrimitiveContract_Vector4ArrayInstance = obj as global::Battlehub.RTSaveLoad.PrimitiveContract<UnityEngine.Vector4[]>) != null)
                                                                                                                                        {
                                                                                                                                            // Field 133 gives tag 133 * 8 + 2 = 1066, the
                                                                                                                                            // highest in this method, encoded as 0xAA 0x08.
                                                                                                                                            ProtoBuf.ProtoWriter.WriteFieldHeader(133, ProtoBuf.WireType.String, dest);
                                                                                                                                            ProtoBuf.SubItemToken _sub_32 = ProtoBuf.ProtoWriter.StartSubItem(null, dest);
                                                                                                                                            Write(_PrimitiveContract_Vector4ArrayInstance, dest);
                                                                                                                                            // Closing this sub-item completes the final case.
                                                                                                                                            // The exact-type test that follows runs only when
                                                                                                                                            // every cast above has returned null.
                                                                                                                                            ProtoBuf.ProtoWriter.EndSubItem(_sub_32, dest);
                                                                                                                                        }
                                                                                                                                        else if (obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PrimitiveContract))
                                                                                                                                            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PrimitiveContract), obj.GetType());
                                                                                                                                    }
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
#pragma warning restore 1591
