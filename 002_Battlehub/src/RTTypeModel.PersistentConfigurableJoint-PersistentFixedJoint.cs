/*
 * Decodes a configurable joint, and encodes and decodes a character joint and a fixed joint, in
 * the protobuf wire format, as further overloads of the partial RTTypeModel. Each Read pulls field
 * headers until ReadFieldHeader returns 0. If no target was passed, it creates one on the first
 * field and registers it with NoteObject. It then routes on the field number through a chain of
 * not-equal tests, and the handler for each number sits in an else branch. Struct members travel
 * as length-prefixed sub-items through the matching Read or Write overloads of RTTypeModel,
 * scalars are read directly, and unknown numbers are skipped. The character-joint Write emits its
 * struct members on every call but its flag and floats only when set, and the fixed-joint pair
 * carries no fields at all.
 */
using System;
using ProtoBuf.Meta;
using UnityEngine;
using UnityEngine.EventSystems;

public sealed partial class RTTypeModel : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// a is either an instance to merge into or null. Field numbers follow the alphabetical order
    /// of the member names: 1 angularXDrive, 2 angularXLimitSpring, 3 angularXMotion, 4
    /// angularYLimit, 5 angularYMotion, 6 angularYZDrive, 7 angularYZLimitSpring, 8 angularZLimit,
    /// 9 angularZMotion, 10 configuredInWorldSpace, and so on up to 31 zMotion. Each handler is the
    /// else branch of the test for its number, so the handlers appear below in reverse order, from
    /// 31 down to 1.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint a, ProtoBuf.ProtoReader b) {
			int num;
			// The loop ends when ReadFieldHeader returns 0, at the end of the enclosing sub-item
			// or stream. If a scalar member appears twice on the wire, each occurrence overwrites
			// it, so the last value wins.
			while ((num = b.ReadFieldHeader()) > 0)
			{
				// A header with number k passes every test until the one for k, and its handler is
				// the else branch of that test. For example, num = 3 passes the tests for 1 and 2,
				// fails the test for 3 and lands in the angularXMotion branch. A number above 31
				// passes all 31 tests and reaches the skip branch.
				if(num != 1)
				{
					if(num != 2)
					{
						if(num != 3)
						{
							if(num != 4)
							{
								if(num != 5)
								{
									if(num != 6)
									{
										if(num != 7)
										{
											// 9 is tested before 8, but each test is an equality
											// check, so the order changes nothing. Field 9 still
											// reaches the angularZMotion branch and field 8 the
											// angularZLimit branch.
											if(num != 9)
											{
												if(num != 8)
												{
													if(num != 10)
													{
														if(num != 11)
														{
															if(num != 12)
															{
																if(num != 13)
																{
																	if(num != 14)
																	{
																		if(num != 15)
																		{
																			if(num != 16)
																			{
																				if(num != 17)
																				{
																					if(num != 18)
																					{
																						if(num != 19)
																						{
																							if(num != 20)
																							{
																								if(num != 21)
																								{
																									if(num != 22)
																									{
																										if(num != 23)
																										{
																											if(num != 24)
																											{
																												if(num != 25)
																												{
																													if(num != 26)
																													{
																														if(num != 27)
																														{
																															if(num != 28)
																															{
																																if(num != 29)
																																{
																																	if(num != 30)
																																	{
																																		if(num != 31)
																																		{
																																			// For an unknown field the target is still created
																																			// first, so a message holding only unknown fields
																																			// returns a registered object. SkipField consumes
																																			// the value whatever its wire type, which keeps the
																																			// next ReadFieldHeader in step.
																																			if((object)a == null)
																																			{
																																				Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint();
																																				ProtoBuf.ProtoReader.NoteObject(created, b);
																																				a = created;
																																			}
																																			b.SkipField();
																																		}
																																		else
																																		{
																																			// Field 31, zMotion, is read as an unsigned varint.
																																			// Like every branch, this one creates and notes the
																																			// target before setting a member, so a is never null
																																			// at the assignment.
																																			if((object)a == null)
																																			{
																																				Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint();
																																				ProtoBuf.ProtoReader.NoteObject(created, b);
																																				a = created;
																																			}
																																			uint value = b.ReadUInt32();
																																			a.zMotion = value;
																																		}
																																	}
																																	else
																																	{
																																		// Field 30, zDrive. JointDrive is a Unity struct, so
																																		// reading a.zDrive yields a copy. The copy is handed
																																		// to the JointDrive Read overload as its starting
																																		// value, and the member only changes through the
																																		// assignment of the result at the end of the branch.
																																		if((object)a == null)
																																		{
																																			Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint();
																																			ProtoBuf.ProtoReader.NoteObject(created, b);
																																			a = created;
																																		}
																																		UnityEngine.JointDrive existing = a.zDrive;
																																		// StartSubItem confines the nested Read to the
																																		// length-prefixed bytes of this field, and
																																		// EndSubItem returns to the enclosing message.
																																		// Because of this pairing, the nested loop's 0
																																		// header marks the end of the drive and not of the
																																		// joint.
																																		ProtoBuf.SubItemToken token_z = ProtoBuf.ProtoReader.StartSubItem(b);
																																		UnityEngine.JointDrive result = RTTypeModel.Read(existing, b);
																																		ProtoBuf.ProtoReader.EndSubItem(token_z, b);
																																		UnityEngine.JointDrive value = result;
																																		a.zDrive = value;
																																	}
																																}
																																else
																																{
																																	// Field 29, yMotion, is an unsigned varint like the
																																	// other motion and mode members.
																																	if((object)a == null)
																																	{
																																		Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint();
																																		ProtoBuf.ProtoReader.NoteObject((object)created, b);
																																		a = created;
																																	}
																																	uint value = b.ReadUInt32();
																																	a.yMotion = value;
																																}
																															}
																															else
																															{
																																// Field 28, yDrive, uses the same copy, sub-item and
																																// write-back steps as zDrive. Dropping the
																																// write-back would silently discard the decoded
																																// drive.
																																if((object)a == null)
																																{
																																	Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint();
																																	ProtoBuf.ProtoReader.NoteObject((object)created, b);
																																	a = created;
																																}
																																UnityEngine.JointDrive existing = a.yDrive;
																																ProtoBuf.SubItemToken token_y = ProtoBuf.ProtoReader.StartSubItem(b);
																																UnityEngine.JointDrive result = RTTypeModel.Read(existing, b);
																																ProtoBuf.ProtoReader.EndSubItem(token_y, b);
																																UnityEngine.JointDrive value = result;
																																a.yDrive = value;
																															}
																														}
																														else
																														{
																															// Field 27, xMotion, read as an unsigned varint.
																															if((object)a == null)
																															{
																																Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint();
																																ProtoBuf.ProtoReader.NoteObject((object)created, b);
																																a = created;
																															}
																															uint value = b.ReadUInt32();
																															a.xMotion = value;
																														}
																													}
																													else
																													{
																														// Field 26, xDrive, decoded from a JointDrive
																														// sub-item that starts from the current value.
																														if((object)a == null)
																														{
																															Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint();
																															ProtoBuf.ProtoReader.NoteObject((object)created, b);
																															a = created;
																														}
																														UnityEngine.JointDrive existing = a.xDrive;
																														ProtoBuf.SubItemToken token_x = ProtoBuf.ProtoReader.StartSubItem(b);
																														UnityEngine.JointDrive result = RTTypeModel.Read(existing, b);
																														ProtoBuf.ProtoReader.EndSubItem(token_x, b);
																														UnityEngine.JointDrive value = result;
																														a.xDrive = value;
																													}
																												}
																												else
																												{
																													// Field 25, targetVelocity. A Vector3 sub-item goes
																													// through the Vector3 Read overload and is then
																													// assigned back, because the struct is copied on
																													// read.
																													if((object)a == null)
																													{
																														Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint();
																														ProtoBuf.ProtoReader.NoteObject((object)created, b);
																														a = created;
																													}
																													UnityEngine.Vector3 existing = a.targetVelocity;
																													ProtoBuf.SubItemToken token_targetVelocity = ProtoBuf.ProtoReader.StartSubItem(b);
																													UnityEngine.Vector3 result = RTTypeModel.Read(existing, b);
																													ProtoBuf.ProtoReader.EndSubItem(token_targetVelocity, b);
																													UnityEngine.Vector3 value = result;
																													a.targetVelocity = value;
																												}
																											}
																											else
																											{
																												// Field 24, targetRotation. A Quaternion sub-item
																												// goes through its own Read overload, with the same
																												// copy and write-back steps as the vectors.
																												if((object)a == null)
																												{
																													Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint();
																													ProtoBuf.ProtoReader.NoteObject((object)created, b);
																													a = created;
																												}
																												UnityEngine.Quaternion existing = a.targetRotation;
																												ProtoBuf.SubItemToken token_targetRotation = ProtoBuf.ProtoReader.StartSubItem(b);
																												UnityEngine.Quaternion result = RTTypeModel.Read(existing, b);
																												ProtoBuf.ProtoReader.EndSubItem(token_targetRotation, b);
																												UnityEngine.Quaternion value = result;
																												a.targetRotation = value;
																											}
																										}
																										else
																										{
																											// Field 23, targetPosition, is a Vector3 sub-item.
																											if((object)a == null)
																											{
																												Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint();
																												ProtoBuf.ProtoReader.NoteObject((object)created, b);
																												a = created;
																											}
																											UnityEngine.Vector3 existing = a.targetPosition;
																											ProtoBuf.SubItemToken token_targetPosition = ProtoBuf.ProtoReader.StartSubItem(b);
																											UnityEngine.Vector3 result = RTTypeModel.Read(existing, b);
																											ProtoBuf.ProtoReader.EndSubItem(token_targetPosition, b);
																											UnityEngine.Vector3 value = result;
																											a.targetPosition = value;
																										}
																									}
																									else
																									{
																										// Field 22, targetAngularVelocity, is a Vector3
																										// sub-item.
																										if((object)a == null)
																										{
																											Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint();
																											ProtoBuf.ProtoReader.NoteObject((object)created, b);
																											a = created;
																										}
																										UnityEngine.Vector3 existing = a.targetAngularVelocity;
																										ProtoBuf.SubItemToken token_targetAngularVelocity = ProtoBuf.ProtoReader.StartSubItem(b);
																										UnityEngine.Vector3 result = RTTypeModel.Read(existing, b);
																										ProtoBuf.ProtoReader.EndSubItem(token_targetAngularVelocity, b);
																										UnityEngine.Vector3 value = result;
																										a.targetAngularVelocity = value;
																									}
																								}
																								else
																								{
																									// Field 21, swapBodies, is a boolean varint. Where
																									// it is absent, the member keeps its current value.
																									if((object)a == null)
																									{
																										Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint();
																										ProtoBuf.ProtoReader.NoteObject((object)created, b);
																										a = created;
																									}
																									bool value = b.ReadBoolean();
																									a.swapBodies = value;
																								}
																							}
																							else
																							{
																								// Field 20, slerpDrive, is a JointDrive sub-item.
																								if((object)a == null)
																								{
																									Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint();
																									ProtoBuf.ProtoReader.NoteObject((object)created, b);
																									a = created;
																								}
																								UnityEngine.JointDrive existing = a.slerpDrive;
																								ProtoBuf.SubItemToken token_slerpDrive = ProtoBuf.ProtoReader.StartSubItem(b);
																								UnityEngine.JointDrive result = RTTypeModel.Read(existing, b);
																								ProtoBuf.ProtoReader.EndSubItem(token_slerpDrive, b);
																								UnityEngine.JointDrive value = result;
																								a.slerpDrive = value;
																							}
																						}
																						else
																						{
																							// Field 19, secondaryAxis, is a Vector3 sub-item.
																							if((object)a == null)
																							{
																								Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint();
																								ProtoBuf.ProtoReader.NoteObject((object)created, b);
																								a = created;
																							}
																							UnityEngine.Vector3 existing = a.secondaryAxis;
																							ProtoBuf.SubItemToken token_secondaryAxis = ProtoBuf.ProtoReader.StartSubItem(b);
																							UnityEngine.Vector3 result = RTTypeModel.Read(existing, b);
																							ProtoBuf.ProtoReader.EndSubItem(token_secondaryAxis, b);
																							UnityEngine.Vector3 value = result;
																							a.secondaryAxis = value;
																						}
																					}
																					else
																					{
																						// Field 18, rotationDriveMode, is read as an
																						// unsigned varint and stored as a uint.
																						if((object)a == null)
																						{
																							Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint();
																							ProtoBuf.ProtoReader.NoteObject((object)created, b);
																							a = created;
																						}
																						uint value = b.ReadUInt32();
																						a.rotationDriveMode = value;
																					}
																				}
																				else
																				{
																					// Field 17, projectionMode, is read as an unsigned
																					// varint.
																					if((object)a == null)
																					{
																						Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint();
																						ProtoBuf.ProtoReader.NoteObject((object)created, b);
																						a = created;
																					}
																					uint value = b.ReadUInt32();
																					a.projectionMode = value;
																				}
																			}
																			else
																			{
																				// Field 16, projectionDistance. ReadSingle takes the
																				// four-byte Fixed32 value.
																				if((object)a == null)
																				{
																					Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint();
																					ProtoBuf.ProtoReader.NoteObject((object)created, b);
																					a = created;
																				}
																				float value = b.ReadSingle();
																				a.projectionDistance = value;
																			}
																		}
																		else
																		{
																			// Field 15, projectionAngle, is a Fixed32 float.
																			if((object)a == null)
																			{
																				Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint();
																				ProtoBuf.ProtoReader.NoteObject((object)created, b);
																				a = created;
																			}
																			float value = b.ReadSingle();
																			a.projectionAngle = value;
																		}
																	}
																	else
																	{
																		// Field 14, lowAngularXLimit, is a SoftJointLimit
																		// sub-item. SoftJointLimit is a struct, so the
																		// result must be assigned back.
																		if((object)a == null)
																		{
																			Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint();
																			ProtoBuf.ProtoReader.NoteObject((object)created, b);
																			a = created;
																		}
																		UnityEngine.SoftJointLimit existing = a.lowAngularXLimit;
																		ProtoBuf.SubItemToken token_lowAngularXLimit = ProtoBuf.ProtoReader.StartSubItem(b);
																		UnityEngine.SoftJointLimit result = RTTypeModel.Read(existing, b);
																		ProtoBuf.ProtoReader.EndSubItem(token_lowAngularXLimit, b);
																		UnityEngine.SoftJointLimit value = result;
																		a.lowAngularXLimit = value;
																	}
																}
																else
																{
																	// Field 13, linearLimitSpring, is a
																	// SoftJointLimitSpring sub-item that starts from the
																	// current value.
																	if((object)a == null)
																	{
																		Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint();
																		ProtoBuf.ProtoReader.NoteObject((object)created, b);
																		a = created;
																	}
																	UnityEngine.SoftJointLimitSpring existing = a.linearLimitSpring;
																	ProtoBuf.SubItemToken token_linearLimitSpring = ProtoBuf.ProtoReader.StartSubItem(b);
																	UnityEngine.SoftJointLimitSpring result = RTTypeModel.Read(existing, b);
																	ProtoBuf.ProtoReader.EndSubItem(token_linearLimitSpring, b);
																	UnityEngine.SoftJointLimitSpring value = result;
																	a.linearLimitSpring = value;
																}
															}
															else
															{
																// Field 12, linearLimit, is a SoftJointLimit
																// sub-item.
																if((object)a == null)
																{
																	Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint();
																	ProtoBuf.ProtoReader.NoteObject((object)created, b);
																	a = created;
																}
																UnityEngine.SoftJointLimit existing = a.linearLimit;
																ProtoBuf.SubItemToken token_linearLimit = ProtoBuf.ProtoReader.StartSubItem(b);
																UnityEngine.SoftJointLimit result = RTTypeModel.Read(existing, b);
																ProtoBuf.ProtoReader.EndSubItem(token_linearLimit, b);
																UnityEngine.SoftJointLimit value = result;
																a.linearLimit = value;
															}
														}
														else
														{
															// Field 11, highAngularXLimit, is a SoftJointLimit
															// sub-item.
															if((object)a == null)
															{
																Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint();
																ProtoBuf.ProtoReader.NoteObject((object)created, b);
																a = created;
															}
															UnityEngine.SoftJointLimit existing = a.highAngularXLimit;
															ProtoBuf.SubItemToken token_highAngularXLimit = ProtoBuf.ProtoReader.StartSubItem(b);
															UnityEngine.SoftJointLimit result = RTTypeModel.Read(existing, b);
															ProtoBuf.ProtoReader.EndSubItem(token_highAngularXLimit, b);
															UnityEngine.SoftJointLimit value = result;
															a.highAngularXLimit = value;
														}
													}
													else
													{
														// Field 10, configuredInWorldSpace, is a boolean
														// varint.
														if((object)a == null)
														{
															Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint();
															ProtoBuf.ProtoReader.NoteObject((object)created, b);
															a = created;
														}
														bool value = b.ReadBoolean();
														a.configuredInWorldSpace = value;
													}
												}
												else
												{
													// Field 8, angularZLimit. This branch is the else of
													// the test for 8, which sits inside the test for 9.
													if((object)a == null)
													{
														Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint();
														ProtoBuf.ProtoReader.NoteObject((object)created, b);
														a = created;
													}
													UnityEngine.SoftJointLimit existing = a.angularZLimit;
													ProtoBuf.SubItemToken token_angularZLimit = ProtoBuf.ProtoReader.StartSubItem(b);
													UnityEngine.SoftJointLimit result = RTTypeModel.Read(existing, b);
													ProtoBuf.ProtoReader.EndSubItem(token_angularZLimit, b);
													UnityEngine.SoftJointLimit value = result;
													a.angularZLimit = value;
												}
											}
											else
											{
												// Field 9, angularZMotion, read as an unsigned
												// varint.
												if((object)a == null)
												{
													Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint();
													ProtoBuf.ProtoReader.NoteObject((object)created, b);
													a = created;
												}
												uint value = b.ReadUInt32();
												a.angularZMotion = value;
											}
										}
										else
										{
											// Field 7, angularYZLimitSpring, is a
											// SoftJointLimitSpring sub-item.
											if((object)a == null)
											{
												Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint();
												ProtoBuf.ProtoReader.NoteObject((object)created, b);
												a = created;
											}
											UnityEngine.SoftJointLimitSpring existing = a.angularYZLimitSpring;
											ProtoBuf.SubItemToken token_angularYZLimitSpring = ProtoBuf.ProtoReader.StartSubItem(b);
											UnityEngine.SoftJointLimitSpring result = RTTypeModel.Read(existing, b);
											ProtoBuf.ProtoReader.EndSubItem(token_angularYZLimitSpring, b);
											UnityEngine.SoftJointLimitSpring value = result;
											a.angularYZLimitSpring = value;
										}
									}
									else
									{
										// Field 6, angularYZDrive, is a JointDrive sub-item.
										if((object)a == null)
										{
											Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint();
											ProtoBuf.ProtoReader.NoteObject((object)created, b);
											a = created;
										}
										UnityEngine.JointDrive existing = a.angularYZDrive;
										ProtoBuf.SubItemToken token_angularYZDrive = ProtoBuf.ProtoReader.StartSubItem(b);
										UnityEngine.JointDrive result = RTTypeModel.Read(existing, b);
										ProtoBuf.ProtoReader.EndSubItem(token_angularYZDrive, b);
										UnityEngine.JointDrive value = result;
										a.angularYZDrive = value;
									}
								}
								else
								{
									// Field 5, angularYMotion, read as an unsigned varint.
									if((object)a == null)
									{
										Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint();
										ProtoBuf.ProtoReader.NoteObject((object)created, b);
										a = created;
									}
									uint value = b.ReadUInt32();
									a.angularYMotion = value;
								}
							}
							else
							{
								// Field 4, angularYLimit, is a SoftJointLimit sub-item.
								if((object)a == null)
								{
									Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint();
									ProtoBuf.ProtoReader.NoteObject((object)created, b);
									a = created;
								}
								UnityEngine.SoftJointLimit existing = a.angularYLimit;
								ProtoBuf.SubItemToken token_angularYLimit = ProtoBuf.ProtoReader.StartSubItem(b);
								UnityEngine.SoftJointLimit result = RTTypeModel.Read(existing, b);
								ProtoBuf.ProtoReader.EndSubItem(token_angularYLimit, b);
								UnityEngine.SoftJointLimit value = result;
								a.angularYLimit = value;
							}
						}
						else
						{
							// Field 3, angularXMotion, read as an unsigned varint.
							if((object)a == null)
							{
								Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint();
								ProtoBuf.ProtoReader.NoteObject((object)created, b);
								a = created;
							}
							uint value = b.ReadUInt32();
							a.angularXMotion = value;
						}
					}
					else
					{
						// Field 2, angularXLimitSpring, is a SoftJointLimitSpring sub-item.
						if((object)a == null)
						{
							Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint();
							ProtoBuf.ProtoReader.NoteObject((object)created, b);
							a = created;
						}
						UnityEngine.SoftJointLimitSpring existing = a.angularXLimitSpring;
						ProtoBuf.SubItemToken token_angularXLimitSpring = ProtoBuf.ProtoReader.StartSubItem(b);
						UnityEngine.SoftJointLimitSpring result = RTTypeModel.Read(existing, b);
						ProtoBuf.ProtoReader.EndSubItem(token_angularXLimitSpring, b);
						UnityEngine.SoftJointLimitSpring value = result;
						a.angularXLimitSpring = value;
					}
				}
				else
				{
					// Field 1, angularXDrive. It is the else of the outermost test, so a header
					// with number 1 reaches it after a single comparison.
					if((object)a == null)
					{
						Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint();
						ProtoBuf.ProtoReader.NoteObject((object)created, b);
						a = created;
					}
					UnityEngine.JointDrive existing = a.angularXDrive;
					ProtoBuf.SubItemToken token_angularXDrive = ProtoBuf.ProtoReader.StartSubItem(b);
					UnityEngine.JointDrive result = RTTypeModel.Read(existing, b);
					ProtoBuf.ProtoReader.EndSubItem(token_angularXDrive, b);
					UnityEngine.JointDrive value = result;
					a.angularXDrive = value;
				}
			}
			// a is still null here only when the message had no fields at all, for example a
			// zero-length sub-item. In that case a fresh, noted joint with constructor defaults is
			// returned instead of null.
			if((object)a == null)
			{
				Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint empty = new Battlehub.RTSaveLoad.PersistentObjects.PersistentConfigurableJoint();
				ProtoBuf.ProtoReader.NoteObject((object)empty, b);
				a = empty;
			}
			// If a was passed in, that same instance comes back, updated in place with every field
			// that was present.
			return a;
		}

    /// <summary>
    /// Writes enableProjection as field 1 only when it is true, and the two floats as fields 4 and
    /// 5 only when they are non-zero. The limits, springs and swingAxis are structs with no null to
    /// test, so they are written on every call as sub-items 2, 3 and 6 to 10. The numbers match the
    /// Read below and follow the alphabetical order of the member names.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint a, ProtoBuf.ProtoWriter b) {
			// Only the exact type passes. A derived instance would lose its extra members under
			// this fixed layout, so ThrowUnexpectedSubtype is raised instead.
			if((object)a.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint), a.GetType());
			}
			bool enableProjection = a.enableProjection;
			// false writes nothing, so on load the member keeps whatever the new or passed-in
			// object already holds.
			if(enableProjection)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
				ProtoBuf.ProtoWriter.WriteBoolean(enableProjection, b);
			}
			UnityEngine.SoftJointLimit highTwistLimit = a.highTwistLimit;
			// Each struct member is wrapped the same way. A header with WireType.String comes
			// first, then StartSubItem with null because a struct value has no identity to track,
			// then the nested Write, and finally EndSubItem, which completes the length prefix for
			// the bytes just written.
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(null, b);
			RTTypeModel.Write(highTwistLimit, b);
			ProtoBuf.ProtoWriter.EndSubItem(token, b);
			UnityEngine.SoftJointLimit lowTwistLimit = a.lowTwistLimit;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
			ProtoBuf.SubItemToken token_2 = ProtoBuf.ProtoWriter.StartSubItem(null, b);
			RTTypeModel.Write(lowTwistLimit, b);
			ProtoBuf.ProtoWriter.EndSubItem(token_2, b);
			float projectionAngle = a.projectionAngle;
			// The float is widened to double for the test. -0f compares equal to 0.0 and is
			// omitted, while NaN is unequal to everything and is written. For example,
			// projectionAngle = 15f writes the field-4 header plus four bytes, while 0f writes
			// nothing.
			if((double)projectionAngle != 0.0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, b);
				ProtoBuf.ProtoWriter.WriteSingle(projectionAngle, b);
			}
			float projectionDistance = a.projectionDistance;
			// Field 5 follows the same omit-when-zero rule as field 4.
			if((double)projectionDistance != 0.0)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, b);
				ProtoBuf.ProtoWriter.WriteSingle(projectionDistance, b);
			}
			UnityEngine.SoftJointLimit swing1Limit = a.swing1Limit;
			// swing1Limit and swing2Limit become fields 6 and 7, and both are always present on
			// the wire.
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, b);
			ProtoBuf.SubItemToken token_3 = ProtoBuf.ProtoWriter.StartSubItem(null, b);
			RTTypeModel.Write(swing1Limit, b);
			ProtoBuf.ProtoWriter.EndSubItem(token_3, b);
			UnityEngine.SoftJointLimit swing2Limit = a.swing2Limit;
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, b);
			ProtoBuf.SubItemToken token_4 = ProtoBuf.ProtoWriter.StartSubItem(null, b);
			RTTypeModel.Write(swing2Limit, b);
			ProtoBuf.ProtoWriter.EndSubItem(token_4, b);
			UnityEngine.Vector3 swingAxis = a.swingAxis;
			// swingAxis goes through the Vector3 Write overload as field 8, even when it is (0, 0,
			// 0).
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, b);
			ProtoBuf.SubItemToken token_5 = ProtoBuf.ProtoWriter.StartSubItem(null, b);
			RTTypeModel.Write(swingAxis, b);
			ProtoBuf.ProtoWriter.EndSubItem(token_5, b);
			UnityEngine.SoftJointLimitSpring swingLimitSpring = a.swingLimitSpring;
			// Fields 9 and 10 carry the two SoftJointLimitSpring members, swingLimitSpring and
			// then twistLimitSpring.
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, b);
			ProtoBuf.SubItemToken token_6 = ProtoBuf.ProtoWriter.StartSubItem(null, b);
			RTTypeModel.Write(swingLimitSpring, b);
			ProtoBuf.ProtoWriter.EndSubItem(token_6, b);
			UnityEngine.SoftJointLimitSpring twistLimitSpring = a.twistLimitSpring;
			ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, b);
			ProtoBuf.SubItemToken token_7 = ProtoBuf.ProtoWriter.StartSubItem(null, b);
			RTTypeModel.Write(twistLimitSpring, b);
			ProtoBuf.ProtoWriter.EndSubItem(token_7, b);
		}

    /// <summary>
    /// Mirrors the Write above: 1 enableProjection, 2 highTwistLimit, 3 lowTwistLimit, 4
    /// projectionAngle, 5 projectionDistance, 6 swing1Limit, 7 swing2Limit, 8 swingAxis, 9
    /// swingLimitSpring and 10 twistLimitSpring. The handlers again sit in else branches, so they
    /// appear below from 10 down to 1.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint a, ProtoBuf.ProtoReader b) {
			int num;
			// The loop runs until the end of the enclosing sub-item or stream.
			while ((num = b.ReadFieldHeader()) > 0)
			{
				// A number above 10 passes all ten tests and is skipped. A number k between 1 and
				// 10 stops at the test for k.
				if(num != 1)
				{
					if(num != 2)
					{
						if(num != 3)
						{
							if(num != 4)
							{
								if(num != 5)
								{
									if(num != 6)
									{
										if(num != 7)
										{
											if(num != 8)
											{
												if(num != 9)
												{
													if(num != 10)
													{
														// The target is created even for an unknown field,
														// so a message holding only such fields still
														// returns a registered joint.
														if((object)a == null)
														{
															Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint();
															ProtoBuf.ProtoReader.NoteObject(created, b);
															a = created;
														}
														b.SkipField();
													}
													else
													{
														// Field 10, twistLimitSpring, is a
														// SoftJointLimitSpring sub-item. The struct copy is
														// decoded and then assigned back.
														if((object)a == null)
														{
															Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint();
															ProtoBuf.ProtoReader.NoteObject(created, b);
															a = created;
														}
														UnityEngine.SoftJointLimitSpring existing = a.twistLimitSpring;
														ProtoBuf.SubItemToken token_twistLimitSpring = ProtoBuf.ProtoReader.StartSubItem(b);
														UnityEngine.SoftJointLimitSpring result = RTTypeModel.Read(existing, b);
														ProtoBuf.ProtoReader.EndSubItem(token_twistLimitSpring, b);
														UnityEngine.SoftJointLimitSpring value = result;
														a.twistLimitSpring = value;
													}
												}
												else
												{
													// Field 9, swingLimitSpring, is a
													// SoftJointLimitSpring sub-item.
													if((object)a == null)
													{
														Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint();
														ProtoBuf.ProtoReader.NoteObject((object)created, b);
														a = created;
													}
													UnityEngine.SoftJointLimitSpring existing = a.swingLimitSpring;
													ProtoBuf.SubItemToken token_swingLimitSpring = ProtoBuf.ProtoReader.StartSubItem(b);
													UnityEngine.SoftJointLimitSpring result = RTTypeModel.Read(existing, b);
													ProtoBuf.ProtoReader.EndSubItem(token_swingLimitSpring, b);
													UnityEngine.SoftJointLimitSpring value = result;
													a.swingLimitSpring = value;
												}
											}
											else
											{
												// Field 8, swingAxis, is a Vector3 sub-item.
												if((object)a == null)
												{
													Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint();
													ProtoBuf.ProtoReader.NoteObject((object)created, b);
													a = created;
												}
												UnityEngine.Vector3 existing = a.swingAxis;
												ProtoBuf.SubItemToken token_swingAxis = ProtoBuf.ProtoReader.StartSubItem(b);
												UnityEngine.Vector3 result = RTTypeModel.Read(existing, b);
												ProtoBuf.ProtoReader.EndSubItem(token_swingAxis, b);
												UnityEngine.Vector3 value = result;
												a.swingAxis = value;
											}
										}
										else
										{
											// Field 7, swing2Limit, is a SoftJointLimit sub-item.
											if((object)a == null)
											{
												Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint();
												ProtoBuf.ProtoReader.NoteObject((object)created, b);
												a = created;
											}
											UnityEngine.SoftJointLimit existing = a.swing2Limit;
											ProtoBuf.SubItemToken token_swing2Limit = ProtoBuf.ProtoReader.StartSubItem(b);
											UnityEngine.SoftJointLimit result = RTTypeModel.Read(existing, b);
											ProtoBuf.ProtoReader.EndSubItem(token_swing2Limit, b);
											UnityEngine.SoftJointLimit value = result;
											a.swing2Limit = value;
										}
									}
									else
									{
										// Field 6, swing1Limit, is a SoftJointLimit sub-item.
										if((object)a == null)
										{
											Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint();
											ProtoBuf.ProtoReader.NoteObject((object)created, b);
											a = created;
										}
										UnityEngine.SoftJointLimit existing = a.swing1Limit;
										ProtoBuf.SubItemToken token_swing1Limit = ProtoBuf.ProtoReader.StartSubItem(b);
										UnityEngine.SoftJointLimit result = RTTypeModel.Read(existing, b);
										ProtoBuf.ProtoReader.EndSubItem(token_swing1Limit, b);
										UnityEngine.SoftJointLimit value = result;
										a.swing1Limit = value;
									}
								}
								else
								{
									// Field 5, projectionDistance. Write emits it only when it is
									// non-zero, so a saved 0 leaves this branch unvisited and the
									// member keeps its prior value.
									if((object)a == null)
									{
										Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint();
										ProtoBuf.ProtoReader.NoteObject((object)created, b);
										a = created;
									}
									float value = b.ReadSingle();
									a.projectionDistance = value;
								}
							}
							else
							{
								// Field 4, projectionAngle, is a Fixed32 float under the same
								// omit-when-zero rule.
								if((object)a == null)
								{
									Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint();
									ProtoBuf.ProtoReader.NoteObject((object)created, b);
									a = created;
								}
								float value = b.ReadSingle();
								a.projectionAngle = value;
							}
						}
						else
						{
							// Field 3, lowTwistLimit. Write always emits it, so every joint saved
							// by that Write passes through here.
							if((object)a == null)
							{
								Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint();
								ProtoBuf.ProtoReader.NoteObject((object)created, b);
								a = created;
							}
							UnityEngine.SoftJointLimit existing = a.lowTwistLimit;
							ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
							UnityEngine.SoftJointLimit result = RTTypeModel.Read(existing, b);
							ProtoBuf.ProtoReader.EndSubItem(token, b);
							UnityEngine.SoftJointLimit value = result;
							a.lowTwistLimit = value;
						}
					}
					else
					{
						// Field 2, highTwistLimit, is a SoftJointLimit sub-item that starts from
						// the current value.
						if((object)a == null)
						{
							Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint();
							ProtoBuf.ProtoReader.NoteObject((object)created, b);
							a = created;
						}
						UnityEngine.SoftJointLimit existing = a.highTwistLimit;
						ProtoBuf.SubItemToken token_2 = ProtoBuf.ProtoReader.StartSubItem(b);
						UnityEngine.SoftJointLimit result = RTTypeModel.Read(existing, b);
						ProtoBuf.ProtoReader.EndSubItem(token_2, b);
						UnityEngine.SoftJointLimit value = result;
						a.highTwistLimit = value;
					}
				}
				else
				{
					// Field 1, enableProjection. Write emits it only when it is true, so a joint
					// saved with false never reaches this branch, and a passed-in object keeps its
					// flag.
					if((object)a == null)
					{
						Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint();
						ProtoBuf.ProtoReader.NoteObject((object)created, b);
						a = created;
					}
					bool value = b.ReadBoolean();
					a.enableProjection = value;
				}
			}
			// This is reached with a null target only for a message with no fields. It yields a
			// fresh, noted joint.
			if((object)a == null)
			{
				Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint empty = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCharacterJoint();
				ProtoBuf.ProtoReader.NoteObject((object)empty, b);
				a = empty;
			}
			// The passed-in instance is returned when there was one, and the new one otherwise.
			return a;
		}

    /// <summary>
    /// After the type check no fields are written, so a fixed joint encodes as an empty message.
    /// </summary>
    private static void Write(Battlehub.RTSaveLoad.PersistentObjects.PersistentFixedJoint a, ProtoBuf.ProtoWriter b) {
			if((object)a.GetType() != typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentFixedJoint))
			{
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Battlehub.RTSaveLoad.PersistentObjects.PersistentFixedJoint), a.GetType());
			}
		}

    /// <summary>
    /// No field numbers are known here, so every field is skipped. The result is either the
    /// passed-in object or a fresh one with constructor defaults.
    /// </summary>
    private static Battlehub.RTSaveLoad.PersistentObjects.PersistentFixedJoint Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentFixedJoint a, ProtoBuf.ProtoReader b) {
			int num;
			while ((num = b.ReadFieldHeader()) > 0)
			{
				// The first field of any number triggers creation and NoteObject, so the object is
				// registered before its bytes are skipped.
				if((object)a == null)
				{
					Battlehub.RTSaveLoad.PersistentObjects.PersistentFixedJoint created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentFixedJoint();
					ProtoBuf.ProtoReader.NoteObject(created, b);
					a = created;
				}
				b.SkipField();
			}
			// An empty message, which is what the Write above produces, ends up here and still
			// returns a registered object.
			if((object)a == null)
			{
				Battlehub.RTSaveLoad.PersistentObjects.PersistentFixedJoint empty = new Battlehub.RTSaveLoad.PersistentObjects.PersistentFixedJoint();
				ProtoBuf.ProtoReader.NoteObject((object)empty, b);
				a = empty;
			}
			return a;
		}
}
