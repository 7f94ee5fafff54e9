public sealed partial class RTTypeModel : global::ProtoBuf.Meta.TypeModel {
	#pragma warning disable 1591

	/// <summary>
	/// Writes a curve's keys as repeated field 1 and its two wrap modes as varint fields 2 and 3.
	/// Each key is sent through the PersistentData overload, so inside its field-1 sub-message the
	/// key carries its subtype block (field 510 for PersistentKeyframe), followed by the base
	/// fields ActiveSelf and InstanceId.
	/// </summary>
	private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve a, global::ProtoBuf.ProtoWriter b) {
		// Only the exact PersistentAnimationCurve type is accepted. An instance of a derived class
		// throws through ThrowUnexpectedSubtype before anything is written.
		if((((object)(a)).GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve))) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve), ((object)(a)).GetType());
		}
		{
			global::Battlehub.RTSaveLoad.PersistentObjects.PersistentKeyframe[] x = a.keys;
			// A null keys array writes no field 1, and so does an empty one. Both read back with
			// keys left as the newly constructed curve holds it.
			if((x != null)) {
				foreach(var f0 in x) {
					// Null entries are skipped, so keys [k0, null, k1] read back as [k0, k1], and
					// every index after the gap shifts down by one.
					if((f0 != null)) {
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, b);
						// StartSubItem and EndSubItem must be paired with the same token.
						// EndSubItem closes the length-delimited block so the reader knows where
						// this key ends.
						var t = global::ProtoBuf.ProtoWriter.StartSubItem(f0, b);
						// The cast selects the PersistentData overload rather than a
						// keyframe-specific one. That overload wraps the key in its subtype field
						// before writing the base fields.
						Write(((global::Battlehub.RTSaveLoad.PersistentData)(f0)), b);
						global::ProtoBuf.ProtoWriter.EndSubItem(t, b);
					}
				}
			}
			// Zero wrap modes are not written, and the reader then keeps whatever value the new
			// curve has. For example, postWrapMode 0 with preWrapMode 2 writes only field 3.
			global::System.UInt32 x0 = a.postWrapMode;
			if(!(x0 == default(global::System.UInt32))) {
				// Variant is the varint wire type, so a value below 128 takes a single byte after
				// the header.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteUInt32(x0, b);
			}
			global::System.UInt32 x1 = a.preWrapMode;
			if(!(x1 == default(global::System.UInt32))) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteUInt32(x1, b);
			}
		}
	}
	/// <summary>
	/// Decodes a curve: field 1 appends keys, fields 2 and 3 set the wrap modes, and anything else
	/// is skipped. The curve is created on the first field of any kind and registered with
	/// NoteObject before it is filled. A curve passed in is filled in place instead.
	/// </summary>
	private static global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve Read(global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve a, global::ProtoBuf.ProtoReader b) {
		int num;
		// The loop ends when ReadFieldHeader returns 0, at the end of the curve's sub-message.
		while((num = b.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
				if((a == null)) {
					{
						var t0 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve();
						global::ProtoBuf.ProtoReader.NoteObject(t0, b);
						a = t0;
					}
				}
				{
					// Existing keys are kept, and the keys decoded in this run are appended after
					// them.
					var x = a.keys;
					var y = new global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentKeyframe>();
					// The field number is captured so the do-while keeps reading only while the
					// next header is also field 1. A different field ends the run and is handled
					// by the switch on the next pass.
					int field = b.FieldNumber;
					do {
						var o0 = (global::System.Collections.Generic.List<global::Battlehub.RTSaveLoad.PersistentObjects.PersistentKeyframe>)(y);
						var t1 = global::ProtoBuf.ProtoReader.StartSubItem(b);
						// Each key is decoded by the PersistentData overload and then cast
						// directly. If that overload returns an object of another type, the cast
						// throws InvalidCastException. A null result passes the cast and is stored
						// as a null key.
						var x0 = ((global::Battlehub.RTSaveLoad.PersistentObjects.PersistentKeyframe)Read(((global::Battlehub.RTSaveLoad.PersistentData)(null)), b));
						global::ProtoBuf.ProtoReader.EndSubItem(t1, b);
						o0.Add(x0);
					} while (b.TryReadFieldHeader(field));
					int x1;
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentKeyframe[] x2;
					// The offset is the length of the existing array, or 0 when keys is null.
					if(x == null) {
						x1 = 0;
					}
					else {
						x2 = x;
						x1 = x2.Length;
					}
					// The field variable is reused to hold that offset, because the field number
					// is no longer needed once the run of keys has been read.
					field = x1;
					// Example: keys already holds 4 entries and 2 are decoded. y0 has length 6,
					// with the old keys at 0–3 and the new ones at 4–5.
					global::Battlehub.RTSaveLoad.PersistentObjects.PersistentKeyframe[] y0 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentKeyframe[field + y.Count];
					if((field != 0)) {
						x.CopyTo(((global::System.Array)(y0)), 0);
					}
					// New keys are copied starting at index field, after the old ones. With no old
					// keys, field is 0 and they start at index 0.
					y.CopyTo(y0, field);
					if((y0 != null)) {
						a.keys = y0;
					}
				}
				// Jumps to the next header. A second run of field 1 later in the message appends
				// again rather than replacing.
				continue;
			case 2:
				if((a == null)) {
					{
						var t0 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve();
						global::ProtoBuf.ProtoReader.NoteObject(t0, b);
						a = t0;
					}
				}
				{
					// Read as a varint. A repeated field 2 overwrites the earlier value, so the
					// last one in the stream wins.
					var x = b.ReadUInt32();
					a.postWrapMode = ((global::System.UInt32)(x));
				}
				continue;
			case 3:
				if((a == null)) {
					{
						var t0 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve();
						global::ProtoBuf.ProtoReader.NoteObject(t0, b);
						a = t0;
					}
				}
				{
					// Same rule as field 2: the last preWrapMode in the stream wins, and an absent
					// field leaves the constructor's value.
					var x = b.ReadUInt32();
					a.preWrapMode = ((global::System.UInt32)(x));
				}
				continue;
			default:
				if((a == null)) {
					{
						var t0 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve();
						global::ProtoBuf.ProtoReader.NoteObject(t0, b);
						a = t0;
					}
				}
				// Unknown fields are skipped, so streams that contain fields this method does not
				// handle still load.
				b.SkipField();
				continue;
			}
		}
		// A curve sub-message with no fields still yields a new, registered curve rather than
		// null.
		if((a == null)) {
			{
				var t0 = new global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve();
				global::ProtoBuf.ProtoReader.NoteObject(t0, b);
				a = t0;
			}
		}
		return a;
	}
	/// <summary>
	/// Writes any PersistentData in two steps. First, if a passes the is test for one of 36 listed
	/// types, that type's own data goes into one nested message under its field number, from 500 to
	/// 535. Then the base fields ActiveSelf (1) and InstanceId (2) are written at the outer level.
	/// The checks run in a fixed order and the first match wins, so an object that matches several
	/// checks is written only under the earliest one.
	/// </summary>
	private static void Write(global::Battlehub.RTSaveLoad.PersistentData a, global::ProtoBuf.ProtoWriter b) {
		{
			// The as-cast yields null when a is not this type, but the value is used only inside
			// the matching branch.
			var x = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve)(((object)(a)) as global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve);
			if((((object)(a)) is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimationCurve)) {
				// Field 500 marks a PersistentAnimationCurve. Each number from 500 up identifies
				// one type in saved data, so renumbering or reusing one changes how data already
				// written is interpreted.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(500, global::ProtoBuf.WireType.String, b);
				var t = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
				// The overload for the concrete type writes that type's own fields inside the
				// block. The base-class fields follow later, outside it.
				Write(x, b);
				global::ProtoBuf.ProtoWriter.EndSubItem(t, b);
			}
			else {
				// Field 501 marks PersistentBurst. Each following else-branch repeats the same
				// steps (header, StartSubItem, nested Write, EndSubItem) with the next field
				// number.
				var x0 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBurst)(((object)(a)) as global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBurst);
				if((((object)(a)) is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentBurst)) {
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(501, global::ProtoBuf.WireType.String, b);
					var t0 = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
					Write(x0, b);
					global::ProtoBuf.ProtoWriter.EndSubItem(t0, b);
				}
				else {
					var x1 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorBySpeedModule)(((object)(a)) as global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorBySpeedModule);
					if((((object)(a)) is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorBySpeedModule)) {
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(502, global::ProtoBuf.WireType.String, b);
						var t1 = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
						Write(x1, b);
						global::ProtoBuf.ProtoWriter.EndSubItem(t1, b);
					}
					else {
						var x2 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorOverLifetimeModule)(((object)(a)) as global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorOverLifetimeModule);
						if((((object)(a)) is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentColorOverLifetimeModule)) {
							global::ProtoBuf.ProtoWriter.WriteFieldHeader(503, global::ProtoBuf.WireType.String, b);
							var t2 = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
							Write(x2, b);
							global::ProtoBuf.ProtoWriter.EndSubItem(t2, b);
						}
						else {
							var x3 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCustomDataModule)(((object)(a)) as global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCustomDataModule);
							if((((object)(a)) is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCustomDataModule)) {
								global::ProtoBuf.ProtoWriter.WriteFieldHeader(504, global::ProtoBuf.WireType.String, b);
								var t3 = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
								Write(x3, b);
								global::ProtoBuf.ProtoWriter.EndSubItem(t3, b);
							}
							else {
								var x4 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEmitParams)(((object)(a)) as global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEmitParams);
								if((((object)(a)) is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEmitParams)) {
									global::ProtoBuf.ProtoWriter.WriteFieldHeader(505, global::ProtoBuf.WireType.String, b);
									var t4 = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
									Write(x4, b);
									global::ProtoBuf.ProtoWriter.EndSubItem(t4, b);
								}
								else {
									var x5 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentExternalForcesModule)(((object)(a)) as global::Battlehub.RTSaveLoad.PersistentObjects.PersistentExternalForcesModule);
									if((((object)(a)) is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentExternalForcesModule)) {
										global::ProtoBuf.ProtoWriter.WriteFieldHeader(506, global::ProtoBuf.WireType.String, b);
										var t5 = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
										Write(x5, b);
										global::ProtoBuf.ProtoWriter.EndSubItem(t5, b);
									}
									else {
										var x6 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentForceOverLifetimeModule)(((object)(a)) as global::Battlehub.RTSaveLoad.PersistentObjects.PersistentForceOverLifetimeModule);
										if((((object)(a)) is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentForceOverLifetimeModule)) {
											global::ProtoBuf.ProtoWriter.WriteFieldHeader(507, global::ProtoBuf.WireType.String, b);
											var t6 = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
											Write(x6, b);
											global::ProtoBuf.ProtoWriter.EndSubItem(t6, b);
										}
										else {
											var x7 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGradient)(((object)(a)) as global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGradient);
											if((((object)(a)) is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGradient)) {
												global::ProtoBuf.ProtoWriter.WriteFieldHeader(508, global::ProtoBuf.WireType.String, b);
												var t7 = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
												Write(x7, b);
												global::ProtoBuf.ProtoWriter.EndSubItem(t7, b);
											}
											else {
												var x8 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentInheritVelocityModule)(((object)(a)) as global::Battlehub.RTSaveLoad.PersistentObjects.PersistentInheritVelocityModule);
												if((((object)(a)) is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentInheritVelocityModule)) {
													global::ProtoBuf.ProtoWriter.WriteFieldHeader(509, global::ProtoBuf.WireType.String, b);
													var t8 = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
													Write(x8, b);
													global::ProtoBuf.ProtoWriter.EndSubItem(t8, b);
												}
												else {
													// PersistentKeyframe is tagged 510. Keys inside a
													// PersistentAnimationCurve reach this branch,
													// because the curve writer sends each key through
													// this method.
													var x9 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentKeyframe)(((object)(a)) as global::Battlehub.RTSaveLoad.PersistentObjects.PersistentKeyframe);
													if((((object)(a)) is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentKeyframe)) {
														global::ProtoBuf.ProtoWriter.WriteFieldHeader(510, global::ProtoBuf.WireType.String, b);
														var t9 = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
														Write(x9, b);
														global::ProtoBuf.ProtoWriter.EndSubItem(t9, b);
													}
													else {
														var x10 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLightsModule)(((object)(a)) as global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLightsModule);
														if((((object)(a)) is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLightsModule)) {
															global::ProtoBuf.ProtoWriter.WriteFieldHeader(511, global::ProtoBuf.WireType.String, b);
															var t10 = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
															Write(x10, b);
															global::ProtoBuf.ProtoWriter.EndSubItem(t10, b);
														}
														else {
															var x11 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLimitVelocityOverLifetimeModule)(((object)(a)) as global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLimitVelocityOverLifetimeModule);
															if((((object)(a)) is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentLimitVelocityOverLifetimeModule)) {
																global::ProtoBuf.ProtoWriter.WriteFieldHeader(512, global::ProtoBuf.WireType.String, b);
																var t11 = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
																Write(x11, b);
																global::ProtoBuf.ProtoWriter.EndSubItem(t11, b);
															}
															else {
																var x12 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule)(((object)(a)) as global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule);
																if((((object)(a)) is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule)) {
																	global::ProtoBuf.ProtoWriter.WriteFieldHeader(513, global::ProtoBuf.WireType.String, b);
																	var t12 = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
																	Write(x12, b);
																	global::ProtoBuf.ProtoWriter.EndSubItem(t12, b);
																}
																else {
																	var x13 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)(((object)(a)) as global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve);
																	if((((object)(a)) is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxCurve)) {
																		global::ProtoBuf.ProtoWriter.WriteFieldHeader(514, global::ProtoBuf.WireType.String, b);
																		var t13 = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
																		Write(x13, b);
																		global::ProtoBuf.ProtoWriter.EndSubItem(t13, b);
																	}
																	else {
																		var x14 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient)(((object)(a)) as global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient);
																		if((((object)(a)) is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentMinMaxGradient)) {
																			global::ProtoBuf.ProtoWriter.WriteFieldHeader(515, global::ProtoBuf.WireType.String, b);
																			var t14 = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
																			Write(x14, b);
																			global::ProtoBuf.ProtoWriter.EndSubItem(t14, b);
																		}
																		else {
																			var x15 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNoiseModule)(((object)(a)) as global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNoiseModule);
																			if((((object)(a)) is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentNoiseModule)) {
																				global::ProtoBuf.ProtoWriter.WriteFieldHeader(516, global::ProtoBuf.WireType.String, b);
																				var t15 = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
																				Write(x15, b);
																				global::ProtoBuf.ProtoWriter.EndSubItem(t15, b);
																			}
																			else {
																				var x16 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentParticle)(((object)(a)) as global::Battlehub.RTSaveLoad.PersistentObjects.PersistentParticle);
																				if((((object)(a)) is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentParticle)) {
																					global::ProtoBuf.ProtoWriter.WriteFieldHeader(517, global::ProtoBuf.WireType.String, b);
																					var t16 = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
																					Write(x16, b);
																					global::ProtoBuf.ProtoWriter.EndSubItem(t16, b);
																				}
																				else {
																					var x17 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationBySpeedModule)(((object)(a)) as global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationBySpeedModule);
																					if((((object)(a)) is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationBySpeedModule)) {
																						global::ProtoBuf.ProtoWriter.WriteFieldHeader(518, global::ProtoBuf.WireType.String, b);
																						var t17 = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
																						Write(x17, b);
																						global::ProtoBuf.ProtoWriter.EndSubItem(t17, b);
																					}
																					else {
																						var x18 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationOverLifetimeModule)(((object)(a)) as global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationOverLifetimeModule);
																						if((((object)(a)) is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationOverLifetimeModule)) {
																							global::ProtoBuf.ProtoWriter.WriteFieldHeader(519, global::ProtoBuf.WireType.String, b);
																							var t18 = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
																							Write(x18, b);
																							global::ProtoBuf.ProtoWriter.EndSubItem(t18, b);
																						}
																						else {
																							var x19 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule)(((object)(a)) as global::Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule);
																							if((((object)(a)) is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule)) {
																								global::ProtoBuf.ProtoWriter.WriteFieldHeader(520, global::ProtoBuf.WireType.String, b);
																								var t19 = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
																								Write(x19, b);
																								global::ProtoBuf.ProtoWriter.EndSubItem(t19, b);
																							}
																							else {
																								var x20 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeBySpeedModule)(((object)(a)) as global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeBySpeedModule);
																								if((((object)(a)) is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeBySpeedModule)) {
																									global::ProtoBuf.ProtoWriter.WriteFieldHeader(521, global::ProtoBuf.WireType.String, b);
																									var t20 = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
																									Write(x20, b);
																									global::ProtoBuf.ProtoWriter.EndSubItem(t20, b);
																								}
																								else {
																									var x21 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeOverLifetimeModule)(((object)(a)) as global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeOverLifetimeModule);
																									if((((object)(a)) is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeOverLifetimeModule)) {
																										global::ProtoBuf.ProtoWriter.WriteFieldHeader(522, global::ProtoBuf.WireType.String, b);
																										var t21 = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
																										Write(x21, b);
																										global::ProtoBuf.ProtoWriter.EndSubItem(t21, b);
																									}
																									else {
																										var x22 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSubEmittersModule)(((object)(a)) as global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSubEmittersModule);
																										if((((object)(a)) is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentSubEmittersModule)) {
																											global::ProtoBuf.ProtoWriter.WriteFieldHeader(523, global::ProtoBuf.WireType.String, b);
																											var t22 = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
																											Write(x22, b);
																											global::ProtoBuf.ProtoWriter.EndSubItem(t22, b);
																										}
																										else {
																											var x23 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextureSheetAnimationModule)(((object)(a)) as global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextureSheetAnimationModule);
																											if((((object)(a)) is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTextureSheetAnimationModule)) {
																												global::ProtoBuf.ProtoWriter.WriteFieldHeader(524, global::ProtoBuf.WireType.String, b);
																												var t23 = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
																												Write(x23, b);
																												global::ProtoBuf.ProtoWriter.EndSubItem(t23, b);
																											}
																											else {
																												var x24 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule)(((object)(a)) as global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule);
																												if((((object)(a)) is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule)) {
																													global::ProtoBuf.ProtoWriter.WriteFieldHeader(525, global::ProtoBuf.WireType.String, b);
																													var t24 = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
																													Write(x24, b);
																													global::ProtoBuf.ProtoWriter.EndSubItem(t24, b);
																												}
																												else {
																													var x25 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentVelocityOverLifetimeModule)(((object)(a)) as global::Battlehub.RTSaveLoad.PersistentObjects.PersistentVelocityOverLifetimeModule);
																													if((((object)(a)) is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentVelocityOverLifetimeModule)) {
																														global::ProtoBuf.ProtoWriter.WriteFieldHeader(526, global::ProtoBuf.WireType.String, b);
																														var t25 = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
																														Write(x25, b);
																														global::ProtoBuf.ProtoWriter.EndSubItem(t25, b);
																													}
																													else {
																														// A type's tag comes only from its place in this
																														// chain. A type inserted in the middle must keep
																														// every existing number unchanged for saved data to
																														// stay readable.
																														var x26 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle)(((object)(a)) as global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle);
																														if((((object)(a)) is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyle)) {
																															global::ProtoBuf.ProtoWriter.WriteFieldHeader(527, global::ProtoBuf.WireType.String, b);
																															var t26 = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
																															Write(x26, b);
																															global::ProtoBuf.ProtoWriter.EndSubItem(t26, b);
																														}
																														else {
																															var x27 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState)(((object)(a)) as global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState);
																															if((((object)(a)) is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIStyleState)) {
																																global::ProtoBuf.ProtoWriter.WriteFieldHeader(528, global::ProtoBuf.WireType.String, b);
																																var t27 = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
																																Write(x27, b);
																																global::ProtoBuf.ProtoWriter.EndSubItem(t27, b);
																															}
																															else {
																																var x28 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollisionModule)(((object)(a)) as global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollisionModule);
																																if((((object)(a)) is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentCollisionModule)) {
																																	global::ProtoBuf.ProtoWriter.WriteFieldHeader(529, global::ProtoBuf.WireType.String, b);
																																	var t28 = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
																																	Write(x28, b);
																																	global::ProtoBuf.ProtoWriter.EndSubItem(t28, b);
																																}
																																else {
																																	var x29 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule)(((object)(a)) as global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule);
																																	if((((object)(a)) is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule)) {
																																		global::ProtoBuf.ProtoWriter.WriteFieldHeader(530, global::ProtoBuf.WireType.String, b);
																																		var t29 = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
																																		Write(x29, b);
																																		global::ProtoBuf.ProtoWriter.EndSubItem(t29, b);
																																	}
																																	else {
																																		var x30 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTriggerModule)(((object)(a)) as global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTriggerModule);
																																		if((((object)(a)) is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentTriggerModule)) {
																																			global::ProtoBuf.ProtoWriter.WriteFieldHeader(531, global::ProtoBuf.WireType.String, b);
																																			var t30 = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
																																			Write(x30, b);
																																			global::ProtoBuf.ProtoWriter.EndSubItem(t30, b);
																																		}
																																		else {
																																			// PersistentObject is tested near the end of the
																																			// chain, at 532. Because is also matches derived
																																			// classes, an object derived from PersistentObject
																																			// that no earlier check caught is written under 532.
																																			var x31 = (global::Battlehub.RTSaveLoad.PersistentObjects.PersistentObject)(((object)(a)) as global::Battlehub.RTSaveLoad.PersistentObjects.PersistentObject);
																																			if((((object)(a)) is global::Battlehub.RTSaveLoad.PersistentObjects.PersistentObject)) {
																																				global::ProtoBuf.ProtoWriter.WriteFieldHeader(532, global::ProtoBuf.WireType.String, b);
																																				var t31 = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
																																				Write(x31, b);
																																				global::ProtoBuf.ProtoWriter.EndSubItem(t31, b);
																																			}
																																			else {
																																				var x32 = (global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentNavigation)(((object)(a)) as global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentNavigation);
																																				if((((object)(a)) is global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentNavigation)) {
																																					global::ProtoBuf.ProtoWriter.WriteFieldHeader(533, global::ProtoBuf.WireType.String, b);
																																					var t32 = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
																																					Write(x32, b);
																																					global::ProtoBuf.ProtoWriter.EndSubItem(t32, b);
																																				}
																																				else {
																																					var x33 = (global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOptionData)(((object)(a)) as global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOptionData);
																																					if((((object)(a)) is global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOptionData)) {
																																						global::ProtoBuf.ProtoWriter.WriteFieldHeader(534, global::ProtoBuf.WireType.String, b);
																																						var t33 = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
																																						Write(x33, b);
																																						global::ProtoBuf.ProtoWriter.EndSubItem(t33, b);
																																					}
																																					else {
																																						var x34 = (global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState)(((object)(a)) as global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState);
																																						if((((object)(a)) is global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState)) {
																																							global::ProtoBuf.ProtoWriter.WriteFieldHeader(535, global::ProtoBuf.WireType.String, b);
																																							var t34 = global::ProtoBuf.ProtoWriter.StartSubItem(null, b);
																																							Write(x34, b);
																																							global::ProtoBuf.ProtoWriter.EndSubItem(t34, b);
																																						}
																																						else {
																																							// Reached only when no check matched. A plain
																																							// PersistentData writes no subtype block and goes on
																																							// to its base fields, while any other derived class
																																							// throws here before anything more is written.
																																							if((((object)(a)).GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentData))) {
																																								global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentData), ((object)(a)).GetType());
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
						}
					}
				}
			}
		}
		{
			// ActiveSelf is written only when true. False is the omitted default, so an inactive
			// object adds no field 1.
			var x = (global::System.Boolean)(a.ActiveSelf);
			if(x) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteBoolean(x, b);
			}
			// An InstanceId of 0 is omitted. Other values are written as varints, where a negative
			// long takes ten bytes because WriteInt64 uses no zigzag encoding.
			var x0 = (global::System.Int64)(a.InstanceId);
			if(!(x0 == default(global::System.Int64))) {
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, b);
				global::ProtoBuf.ProtoWriter.WriteInt64(x0, b);
			}
		}
	}
}
