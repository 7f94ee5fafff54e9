/*
 * Serializes and deserializes a PersistentParticleSystem with protobuf-net's low-level ProtoWriter
 * and ProtoReader, giving each member a fixed field number from 1 to 24. Write emits the members
 * in field-number order and skips null modules and zero or false scalars. Read loops over whatever
 * field headers arrive, in any order, and sends each one to the matching member. The twenty-one
 * module members travel as net objects with reference tracking, so Write and Read must pass the
 * same key and options for each. Read creates the target instance lazily, registers it with the
 * reader before filling it, and returns a populated object even for an empty message.
 */
using System;

using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class RTTypeModel : TypeModel {
	/// <summary>
	/// Writes the members of a as protobuf fields onto b. The argument a must be non-null, since
	/// calling GetType on null throws a NullReferenceException before anything is written. The
	/// field number, wire type and key used for each member here must match the matching branch in
	/// Read, or a round trip will put values into the wrong member.
	/// </summary>
	private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem a, ProtoWriter b) {
		// Only the exact type is accepted, and a subclass instance goes to ThrowUnexpectedSubtype.
		// This method writes only the members listed here, so any extra state a subtype carried
		// would be silently dropped.
		if(((object)a).GetType() != (object)typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem), ((object)a).GetType());
		}
		// Each module is written only when non-null. An absent field is never assigned on read, so
		// a null module comes back as whatever the freshly constructed object holds for that
		// member.
		Battlehub.RTSaveLoad.PersistentObjects.PersistentCollisionModule val = a.collision;
		if(val != null) {
			// WireType.String is protobuf's length-delimited wire type. The net-object wrapper
			// needs it because it writes a nested sub-message rather than a scalar.
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			// AsReference makes protobuf-net track the module instance, so if the same object
			// appears again later in the stream only a reference to its first occurrence is
			// emitted. UseConstructor lets the reader build new instances through the type's
			// constructor. Every write and read call in this class passes the same key 261 and the
			// same option flags.
			BclHelpers.WriteNetObject((object)(object)val, b, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
		}
		Battlehub.RTSaveLoad.PersistentObjects.PersistentColorBySpeedModule val2 = a.colorBySpeed;
		if(val2 != null) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			BclHelpers.WriteNetObject((object)(object)val2, b, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
		}
		Battlehub.RTSaveLoad.PersistentObjects.PersistentColorOverLifetimeModule val3 = a.colorOverLifetime;
		if(val3 != null) {
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			BclHelpers.WriteNetObject((object)(object)val3, b, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
		}
		// Field 4 pairs with the emission branch in Read. Adding a module means picking an unused
		// number and adding both a write block here and a branch there with the same number, key
		// and options.
		Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule val4 = a.emission;
		if(val4 != null) {
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			BclHelpers.WriteNetObject((object)(object)val4, b, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
		}
		Battlehub.RTSaveLoad.PersistentObjects.PersistentExternalForcesModule val5 = a.externalForces;
		if(val5 != null) {
			ProtoWriter.WriteFieldHeader(5, WireType.String, b);
			BclHelpers.WriteNetObject((object)(object)val5, b, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
		}
		Battlehub.RTSaveLoad.PersistentObjects.PersistentForceOverLifetimeModule val6 = a.forceOverLifetime;
		if(val6 != null) {
			ProtoWriter.WriteFieldHeader(6, WireType.String, b);
			BclHelpers.WriteNetObject((object)(object)val6, b, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
		}
		Battlehub.RTSaveLoad.PersistentObjects.PersistentInheritVelocityModule val7 = a.inheritVelocity;
		if(val7 != null) {
			ProtoWriter.WriteFieldHeader(7, WireType.String, b);
			BclHelpers.WriteNetObject((object)(object)val7, b, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
		}
		Battlehub.RTSaveLoad.PersistentObjects.PersistentLightsModule val8 = a.lights;
		if(val8 != null) {
			ProtoWriter.WriteFieldHeader(8, WireType.String, b);
			BclHelpers.WriteNetObject((object)(object)val8, b, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
		}
		Battlehub.RTSaveLoad.PersistentObjects.PersistentLimitVelocityOverLifetimeModule val9 = a.limitVelocityOverLifetime;
		if(val9 != null) {
			ProtoWriter.WriteFieldHeader(9, WireType.String, b);
			BclHelpers.WriteNetObject((object)(object)val9, b, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
		}
		// Field 10 carries the main module. Write order follows the field numbers, but Read does
		// not depend on that order.
		Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule val10 = a.main;
		if(val10 != null) {
			ProtoWriter.WriteFieldHeader(10, WireType.String, b);
			BclHelpers.WriteNetObject((object)(object)val10, b, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
		}
		Battlehub.RTSaveLoad.PersistentObjects.PersistentNoiseModule val11 = a.noise;
		if(val11 != null) {
			ProtoWriter.WriteFieldHeader(11, WireType.String, b);
			BclHelpers.WriteNetObject((object)(object)val11, b, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
		}
		// A seed of 0 is not written at all. With field 12 absent, Read leaves randomSeed at its
		// constructed value, so 0 survives only if that value is 0. Nonzero seeds go out as a
		// varint: 5 takes one byte, and values of 2^28 or more take five bytes.
		uint num = a.randomSeed;
		if(num != 0) {
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, b);
			ProtoWriter.WriteUInt32(num, b);
		}
		Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationBySpeedModule val12 = a.rotationBySpeed;
		if(val12 != null) {
			ProtoWriter.WriteFieldHeader(13, WireType.String, b);
			BclHelpers.WriteNetObject((object)(object)val12, b, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
		}
		Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationOverLifetimeModule val13 = a.rotationOverLifetime;
		if(val13 != null) {
			ProtoWriter.WriteFieldHeader(14, WireType.String, b);
			BclHelpers.WriteNetObject((object)(object)val13, b, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
		}
		Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule val14 = a.shape;
		if(val14 != null) {
			ProtoWriter.WriteFieldHeader(15, WireType.String, b);
			BclHelpers.WriteNetObject((object)(object)val14, b, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
		}
		Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeBySpeedModule val15 = a.sizeBySpeed;
		if(val15 != null) {
			ProtoWriter.WriteFieldHeader(16, WireType.String, b);
			BclHelpers.WriteNetObject((object)(object)val15, b, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
		}
		Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeOverLifetimeModule val16 = a.sizeOverLifetime;
		if(val16 != null) {
			ProtoWriter.WriteFieldHeader(17, WireType.String, b);
			BclHelpers.WriteNetObject((object)(object)val16, b, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
		}
		Battlehub.RTSaveLoad.PersistentObjects.PersistentSubEmittersModule val17 = a.subEmitters;
		if(val17 != null) {
			ProtoWriter.WriteFieldHeader(18, WireType.String, b);
			BclHelpers.WriteNetObject((object)(object)val17, b, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
		}
		Battlehub.RTSaveLoad.PersistentObjects.PersistentTextureSheetAnimationModule val18 = a.textureSheetAnimation;
		if(val18 != null) {
			ProtoWriter.WriteFieldHeader(19, WireType.String, b);
			BclHelpers.WriteNetObject((object)(object)val18, b, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
		}
		// Time is sent as Fixed32, a raw four-byte float that pairs with ReadSingle in Read. The
		// test is float equality, so both 0f and -0f are skipped. NaN is written, because NaN !=
		// 0f is true.
		float num2 = a.time;
		if(num2 != 0f) {
			ProtoWriter.WriteFieldHeader(20, WireType.Fixed32, b);
			ProtoWriter.WriteSingle(num2, b);
		}
		Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule val19 = a.trails;
		if(val19 != null) {
			ProtoWriter.WriteFieldHeader(21, WireType.String, b);
			BclHelpers.WriteNetObject((object)(object)val19, b, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
		}
		Battlehub.RTSaveLoad.PersistentObjects.PersistentTriggerModule val20 = a.trigger;
		if(val20 != null) {
			ProtoWriter.WriteFieldHeader(22, WireType.String, b);
			BclHelpers.WriteNetObject((object)(object)val20, b, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
		}
		// The flag is written only when true, so false is encoded by leaving out field 23. Read
		// therefore assigns useAutoRandomSeed only when the field is present in the stream.
		bool flag = a.useAutoRandomSeed;
		if(flag) {
			ProtoWriter.WriteFieldHeader(23, WireType.Variant, b);
			ProtoWriter.WriteBoolean(flag, b);
		}
		// Field 24 is the highest number this type uses. Any higher number arriving in Read falls
		// through to the skip branch.
		Battlehub.RTSaveLoad.PersistentObjects.PersistentVelocityOverLifetimeModule val21 = a.velocityOverLifetime;
		if(val21 != null) {
			ProtoWriter.WriteFieldHeader(24, WireType.String, b);
			BclHelpers.WriteNetObject((object)(object)val21, b, 261, BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
		}
	}
	/// <summary>
	/// Reads fields from b into a, creating a if it is null, and returns the filled instance. A
	/// non-null a is merged into: members whose fields are missing from the stream keep their
	/// current values, and each existing module is handed to ReadNetObject as its starting value.
	/// </summary>
	private static Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem a, ProtoReader b) {
		int num;
		// ReadFieldHeader returns the next field number, or 0 when the current message ends, which
		// stops the loop. Fields may come in any order. A repeated scalar field simply overwrites
		// the earlier value, because each branch assigns rather than accumulates.
		while((num = b.ReadFieldHeader()) > 0) {
			// Each test sends a non-matching number one level inward, so the handler for field k
			// sits right after the closing brace of the test for k+1. For example, num = 3 passes
			// the tests for 1 and 2, fails the test for 3, and runs the colorOverLifetime block.
			// That block is what Write emits as field 3.
			if(num != 1) {
				if(num != 2) {
					if(num != 3) {
						if(num != 4) {
							if(num != 5) {
								if(num != 6) {
									if(num != 7) {
										if(num != 8) {
											if(num != 9) {
												if(num != 10) {
													if(num != 11) {
														if(num != 12) {
															if(num != 13) {
																if(num != 14) {
																	if(num != 15) {
																		if(num != 16) {
																			if(num != 17) {
																				if(num != 18) {
																					if(num != 19) {
																						if(num != 20) {
																							if(num != 21) {
																								if(num != 22) {
																									if(num != 23) {
																										if(num != 24) {
																											// Reached only when num is outside 1 through 24, for
																											// instance a field from a newer writer.
																											if(a == null) {
																												Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem val = new Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem();
																												// The new instance is registered right after
																												// construction and before any nested read.
																												// References to it that come up while its modules
																												// are being read can then resolve to this same
																												// object.
																												ProtoReader.NoteObject((object)val, b);
																												a = val;
																											}
																											// SkipField consumes the unknown field's payload
																											// according to its wire type, so the next
																											// ReadFieldHeader starts at a valid header. Unknown
																											// numbers are ignored rather than rejected, but a is
																											// still created first.
																											b.SkipField();
																											continue;
																										}
																										// Every branch repeats this lazy creation, so
																										// whichever field happens to arrive first creates
																										// and registers the instance.
																										if(a == null) {
																											Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem val2 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem();
																											ProtoReader.NoteObject((object)val2, b);
																											a = val2;
																										}
																										// The current velocityOverLifetime value is passed
																										// in so ReadNetObject can work with an existing
																										// module. The cast requires the stream to yield this
																										// module type for field 24.
																										Battlehub.RTSaveLoad.PersistentObjects.PersistentVelocityOverLifetimeModule val3 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentVelocityOverLifetimeModule)(object)BclHelpers.ReadNetObject((object)(object)a.velocityOverLifetime, b, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentVelocityOverLifetimeModule), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
																										// A null result leaves the previous module in place
																										// rather than clearing it, just as a missing field
																										// would.
																										if(val3 != null) {
																											a.velocityOverLifetime = val3;
																										}
																										continue;
																									}
																									if(a == null) {
																										Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem val4 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem();
																										ProtoReader.NoteObject((object)val4, b);
																										a = val4;
																									}
																									// Field 23 is assigned directly, so a stream that
																									// does contain a false value clears the flag, even
																									// though Write never emits false.
																									bool flag = b.ReadBoolean();
																									a.useAutoRandomSeed = flag;
																									continue;
																								}
																								if(a == null) {
																									Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem val5 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem();
																									ProtoReader.NoteObject((object)val5, b);
																									a = val5;
																								}
																								// Field 22, the trigger module, follows the same
																								// merge-then-assign pattern as every other module
																								// branch.
																								Battlehub.RTSaveLoad.PersistentObjects.PersistentTriggerModule val6 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentTriggerModule)(object)BclHelpers.ReadNetObject((object)(object)a.trigger, b, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentTriggerModule), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
																								if(val6 != null) {
																									a.trigger = val6;
																								}
																								continue;
																							}
																							if(a == null) {
																								Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem val7 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem();
																								ProtoReader.NoteObject((object)val7, b);
																								a = val7;
																							}
																							// Field 21 maps to the member named trails, matching
																							// the write block for number 21.
																							Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule val8 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule)(object)BclHelpers.ReadNetObject((object)(object)a.trails, b, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentTrailModule), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
																							if(val8 != null) {
																								a.trails = val8;
																							}
																							continue;
																						}
																						if(a == null) {
																							Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem val9 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem();
																							ProtoReader.NoteObject((object)val9, b);
																							a = val9;
																						}
																						// ReadSingle matches the Fixed32 encoding Write uses
																						// for field 20. The time member is overwritten
																						// without a check, so a zero sent by some writer is
																						// applied as well.
																						float num2 = b.ReadSingle();
																						a.time = num2;
																						continue;
																					}
																					if(a == null) {
																						Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem val10 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem();
																						ProtoReader.NoteObject((object)val10, b);
																						a = val10;
																					}
																					// Field 19, textureSheetAnimation. As in every
																					// module branch, the key 261 and the option flags
																					// must match the write call for the same number.
																					Battlehub.RTSaveLoad.PersistentObjects.PersistentTextureSheetAnimationModule val11 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentTextureSheetAnimationModule)(object)BclHelpers.ReadNetObject((object)(object)a.textureSheetAnimation, b, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentTextureSheetAnimationModule), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
																					if(val11 != null) {
																						a.textureSheetAnimation = val11;
																					}
																					continue;
																				}
																				if(a == null) {
																					Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem val12 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem();
																					ProtoReader.NoteObject((object)val12, b);
																					a = val12;
																				}
																				Battlehub.RTSaveLoad.PersistentObjects.PersistentSubEmittersModule val13 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentSubEmittersModule)(object)BclHelpers.ReadNetObject((object)(object)a.subEmitters, b, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentSubEmittersModule), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
																				if(val13 != null) {
																					a.subEmitters = val13;
																				}
																				continue;
																			}
																			if(a == null) {
																				Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem val14 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem();
																				ProtoReader.NoteObject((object)val14, b);
																				a = val14;
																			}
																			// Field 17, sizeOverLifetime. The reference tracking
																			// lets one module object shared between two members
																			// come back as a single shared instance.
																			Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeOverLifetimeModule val15 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeOverLifetimeModule)(object)BclHelpers.ReadNetObject((object)(object)a.sizeOverLifetime, b, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeOverLifetimeModule), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
																			if(val15 != null) {
																				a.sizeOverLifetime = val15;
																			}
																			continue;
																		}
																		if(a == null) {
																			Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem val16 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem();
																			ProtoReader.NoteObject((object)val16, b);
																			a = val16;
																		}
																		Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeBySpeedModule val17 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeBySpeedModule)(object)BclHelpers.ReadNetObject((object)(object)a.sizeBySpeed, b, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentSizeBySpeedModule), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
																		if(val17 != null) {
																			a.sizeBySpeed = val17;
																		}
																		continue;
																	}
																	if(a == null) {
																		Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem val18 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem();
																		ProtoReader.NoteObject((object)val18, b);
																		a = val18;
																	}
																	// Field 15, shape. The cast uses the same type that
																	// Write emitted for number 15.
																	Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule val19 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule)(object)BclHelpers.ReadNetObject((object)(object)a.shape, b, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentShapeModule), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
																	if(val19 != null) {
																		a.shape = val19;
																	}
																	continue;
																}
																if(a == null) {
																	Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem val20 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem();
																	ProtoReader.NoteObject((object)val20, b);
																	a = val20;
																}
																Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationOverLifetimeModule val21 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationOverLifetimeModule)(object)BclHelpers.ReadNetObject((object)(object)a.rotationOverLifetime, b, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationOverLifetimeModule), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
																if(val21 != null) {
																	a.rotationOverLifetime = val21;
																}
																continue;
															}
															if(a == null) {
																Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem val22 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem();
																ProtoReader.NoteObject((object)val22, b);
																a = val22;
															}
															// Field 13, rotationBySpeed, which Write emits after
															// randomSeed, because the write order follows field
															// numbers.
															Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationBySpeedModule val23 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationBySpeedModule)(object)BclHelpers.ReadNetObject((object)(object)a.rotationBySpeed, b, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentRotationBySpeedModule), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
															if(val23 != null) {
																a.rotationBySpeed = val23;
															}
															continue;
														}
														if(a == null) {
															Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem val24 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem();
															ProtoReader.NoteObject((object)val24, b);
															a = val24;
														}
														// Field 12 is read as an unsigned varint into
														// randomSeed, mirroring WriteUInt32. A value larger
														// than uint range in a foreign stream is left to
														// ProtoReader to handle.
														uint num3 = b.ReadUInt32();
														a.randomSeed = num3;
														continue;
													}
													if(a == null) {
														Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem val25 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem();
														ProtoReader.NoteObject((object)val25, b);
														a = val25;
													}
													Battlehub.RTSaveLoad.PersistentObjects.PersistentNoiseModule val26 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentNoiseModule)(object)BclHelpers.ReadNetObject((object)(object)a.noise, b, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentNoiseModule), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
													if(val26 != null) {
														a.noise = val26;
													}
													continue;
												}
												if(a == null) {
													Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem val27 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem();
													ProtoReader.NoteObject((object)val27, b);
													a = val27;
												}
												// Field 10, main. Reaching this branch takes nine
												// passing tests, the deepest chain among the fields
												// up to 10.
												Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule val28 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule)(object)BclHelpers.ReadNetObject((object)(object)a.main, b, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentMainModule), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
												if(val28 != null) {
													a.main = val28;
												}
												continue;
											}
											if(a == null) {
												Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem val29 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem();
												ProtoReader.NoteObject((object)val29, b);
												a = val29;
											}
											Battlehub.RTSaveLoad.PersistentObjects.PersistentLimitVelocityOverLifetimeModule val30 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentLimitVelocityOverLifetimeModule)(object)BclHelpers.ReadNetObject((object)(object)a.limitVelocityOverLifetime, b, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentLimitVelocityOverLifetimeModule), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
											if(val30 != null) {
												a.limitVelocityOverLifetime = val30;
											}
											continue;
										}
										if(a == null) {
											Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem val31 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem();
											ProtoReader.NoteObject((object)val31, b);
											a = val31;
										}
										// Field 8, lights. The returned object replaces the member
										// only when non-null.
										Battlehub.RTSaveLoad.PersistentObjects.PersistentLightsModule val32 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentLightsModule)(object)BclHelpers.ReadNetObject((object)(object)a.lights, b, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentLightsModule), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
										if(val32 != null) {
											a.lights = val32;
										}
										continue;
									}
									if(a == null) {
										Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem val33 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem();
										ProtoReader.NoteObject((object)val33, b);
										a = val33;
									}
									Battlehub.RTSaveLoad.PersistentObjects.PersistentInheritVelocityModule val34 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentInheritVelocityModule)(object)BclHelpers.ReadNetObject((object)(object)a.inheritVelocity, b, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentInheritVelocityModule), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
									if(val34 != null) {
										a.inheritVelocity = val34;
									}
									continue;
								}
								if(a == null) {
									Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem val35 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem();
									ProtoReader.NoteObject((object)val35, b);
									a = val35;
								}
								// Field 6, forceOverLifetime, uses the same null-preserving
								// assignment as the other modules.
								Battlehub.RTSaveLoad.PersistentObjects.PersistentForceOverLifetimeModule val36 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentForceOverLifetimeModule)(object)BclHelpers.ReadNetObject((object)(object)a.forceOverLifetime, b, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentForceOverLifetimeModule), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
								if(val36 != null) {
									a.forceOverLifetime = val36;
								}
								continue;
							}
							if(a == null) {
								Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem val37 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem();
								ProtoReader.NoteObject((object)val37, b);
								a = val37;
							}
							Battlehub.RTSaveLoad.PersistentObjects.PersistentExternalForcesModule val38 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentExternalForcesModule)(object)BclHelpers.ReadNetObject((object)(object)a.externalForces, b, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentExternalForcesModule), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
							if(val38 != null) {
								a.externalForces = val38;
							}
							continue;
						}
						if(a == null) {
							Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem val39 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem();
							ProtoReader.NoteObject((object)val39, b);
							a = val39;
						}
						// Field 4, emission. It is reached once the tests for 1, 2 and 3 have
						// passed and the test for 4 has failed.
						Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule val40 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule)(object)BclHelpers.ReadNetObject((object)(object)a.emission, b, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentEmissionModule), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
						if(val40 != null) {
							a.emission = val40;
						}
						continue;
					}
					if(a == null) {
						Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem val41 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem();
						ProtoReader.NoteObject((object)val41, b);
						a = val41;
					}
					Battlehub.RTSaveLoad.PersistentObjects.PersistentColorOverLifetimeModule val42 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentColorOverLifetimeModule)(object)BclHelpers.ReadNetObject((object)(object)a.colorOverLifetime, b, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentColorOverLifetimeModule), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
					if(val42 != null) {
						a.colorOverLifetime = val42;
					}
					continue;
				}
				if(a == null) {
					Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem val43 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem();
					ProtoReader.NoteObject((object)val43, b);
					a = val43;
				}
				// Field 2, colorBySpeed, is handled just inside the outermost test.
				Battlehub.RTSaveLoad.PersistentObjects.PersistentColorBySpeedModule val44 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentColorBySpeedModule)(object)BclHelpers.ReadNetObject((object)(object)a.colorBySpeed, b, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentColorBySpeedModule), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
				if(val44 != null) {
					a.colorBySpeed = val44;
				}
				continue;
			}
			if(a == null) {
				Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem val45 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem();
				ProtoReader.NoteObject((object)val45, b);
				a = val45;
			}
			// Field 1, collision, is handled after the whole nested chain, because the very first
			// test fails when num is 1.
			Battlehub.RTSaveLoad.PersistentObjects.PersistentCollisionModule val46 = (Battlehub.RTSaveLoad.PersistentObjects.PersistentCollisionModule)(object)BclHelpers.ReadNetObject((object)(object)a.collision, b, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentCollisionModule), BclHelpers.NetObjectOptions.AsReference | BclHelpers.NetObjectOptions.UseConstructor);
			if(val46 != null) {
				a.collision = val46;
			}
		}
		// An empty message, where ReadFieldHeader returns 0 at once, still yields a new registered
		// instance when a was null. Read therefore never returns null.
		if(a == null) {
			Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem val47 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentParticleSystem();
			ProtoReader.NoteObject((object)val47, b);
			a = val47;
		}
		// Returns the caller's object when a was non-null, otherwise the instance created during
		// this read.
		return a;
	}
}
