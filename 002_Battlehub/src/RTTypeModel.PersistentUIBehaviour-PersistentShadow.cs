/*
 * Converts UI-behaviour save objects to and from the protobuf-net wire format, where each subtype
 * travels as a nested message inside its base type. The Read overloads go down this chain one
 * level at a time. When a subtype field appears, the object built so far is swapped for an
 * instance of that subtype, and the nested Read for that subtype continues filling it. Each Read
 * hands back the most-derived object it ended with, so the caller can replace its reference with
 * the result. The Write overloads go the other way: they emit the subtype's field header and
 * nested message first, and only then the writer's own fields.
 */
using System;
using Battlehub.RTSaveLoad.PersistentObjects;
using Battlehub.RTSaveLoad.PersistentObjects.EventSystems;
using Battlehub.RTSaveLoad.PersistentObjects.UI;
using ProtoBuf;
using ProtoBuf.Meta;
using UnityEngine;
using UnityEngine.UI;

public sealed partial class RTTypeModel : TypeModel
{
	/// <summary>
	/// Reads one PersistentUIBehaviour message and returns the object it ends up being, which may
	/// be any of sixteen subtypes. If instance is null, an object is created only once the first
	/// field header is seen. A subtype field causes a type upgrade followed by a recursive Read,
	/// and the result replaces instance. Callers must use the returned reference, not the one they
	/// passed in.
	/// </summary>
	private static PersistentUIBehaviour Read(PersistentUIBehaviour instance, ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			// Field numbers 1108 to 1123 each select one subtype, in this order: EventSystem,
			// BaseInput, BaseInputModule, BaseRaycaster, Graphic, Mask, RectMask2D, ScrollRect,
			// Selectable, ToggleGroup, AspectRatioFitter, CanvasScaler, ContentSizeFitter,
			// LayoutElement, LayoutGroup, BaseMeshEffect.
			if (num != 1108)
			{
				if (num != 1109)
				{
					if (num != 1110)
					{
						if (num != 1111)
						{
							if (num != 1112)
							{
								if (num != 1113)
								{
									if (num != 1114)
									{
										if (num != 1115)
										{
											if (num != 1116)
											{
												if (num != 1117)
												{
													if (num != 1118)
													{
														if (num != 1119)
														{
															if (num != 1120)
															{
																if (num != 1121)
																{
																	if (num != 1122)
																	{
																		if (num != 1123)
																		{
																			// Any other field number is not a field of this type
																			// at this level. The base object is still created
																			// and noted first, so that a message holding only
																			// unknown fields still yields an object.
																			if (instance == null)
																			{
																				instance = new PersistentUIBehaviour();
																				ProtoReader.NoteObject(instance, reader);
																			}
																			// Consumes the unknown field's payload so that the
																			// next ReadFieldHeader starts at a valid header.
																			reader.SkipField();
																		}
																		else
																		{
																			// An object already exists but is of the wrong class
																			// for this subtype field. A fresh subtype object is
																			// created and registered, and ProtoReader.Merge
																			// moves the state read so far into it.
																			if (instance != null && !(instance is PersistentBaseMeshEffect))
																			{
																				PersistentUIBehaviour instance2 = instance;
																				PersistentBaseMeshEffect persistentBaseMeshEffect = new PersistentBaseMeshEffect();
																				ProtoReader.NoteObject(persistentBaseMeshEffect, reader);
																				instance = (PersistentUIBehaviour)ProtoReader.Merge(reader, instance2, persistentBaseMeshEffect);
																			}
																			// When instance is still null, this cast yields
																			// null. The nested Read then creates the subtype
																			// object itself.
																			PersistentBaseMeshEffect instance3 = (PersistentBaseMeshEffect)instance;
																			// StartSubItem limits the reader to the nested
																			// message, so the recursive Read stops at its end
																			// instead of running into this level's remaining
																			// fields.
																			SubItemToken token = ProtoReader.StartSubItem(reader);
																			PersistentBaseMeshEffect persistentBaseMeshEffect2 = Read(instance3, reader);
																			ProtoReader.EndSubItem(token, reader);
																			// The nested Read may have upgraded further, for
																			// example to a mesh-effect subtype. Taking its
																			// return value keeps the most-derived object.
																			instance = persistentBaseMeshEffect2;
																		}
																	}
																	else
																	{
																		if (instance != null && !(instance is PersistentLayoutGroup))
																		{
																			PersistentUIBehaviour instance4 = instance;
																			PersistentLayoutGroup persistentLayoutGroup = new PersistentLayoutGroup();
																			ProtoReader.NoteObject(persistentLayoutGroup, reader);
																			instance = (PersistentUIBehaviour)ProtoReader.Merge(reader, instance4, persistentLayoutGroup);
																		}
																		PersistentLayoutGroup instance5 = (PersistentLayoutGroup)instance;
																		SubItemToken token = ProtoReader.StartSubItem(reader);
																		PersistentLayoutGroup persistentLayoutGroup2 = Read(instance5, reader);
																		ProtoReader.EndSubItem(token, reader);
																		instance = persistentLayoutGroup2;
																	}
																}
																else
																{
																	if (instance != null && !(instance is PersistentLayoutElement))
																	{
																		PersistentUIBehaviour instance6 = instance;
																		PersistentLayoutElement persistentLayoutElement = new PersistentLayoutElement();
																		ProtoReader.NoteObject(persistentLayoutElement, reader);
																		instance = (PersistentUIBehaviour)ProtoReader.Merge(reader, instance6, persistentLayoutElement);
																	}
																	PersistentLayoutElement instance7 = (PersistentLayoutElement)instance;
																	SubItemToken token = ProtoReader.StartSubItem(reader);
																	PersistentLayoutElement persistentLayoutElement2 = Read(instance7, reader);
																	ProtoReader.EndSubItem(token, reader);
																	instance = persistentLayoutElement2;
																}
															}
															else
															{
																if (instance != null && !(instance is PersistentContentSizeFitter))
																{
																	PersistentUIBehaviour instance8 = instance;
																	PersistentContentSizeFitter persistentContentSizeFitter = new PersistentContentSizeFitter();
																	ProtoReader.NoteObject(persistentContentSizeFitter, reader);
																	instance = (PersistentUIBehaviour)ProtoReader.Merge(reader, instance8, persistentContentSizeFitter);
																}
																PersistentContentSizeFitter instance9 = (PersistentContentSizeFitter)instance;
																SubItemToken token = ProtoReader.StartSubItem(reader);
																PersistentContentSizeFitter persistentContentSizeFitter2 = Read(instance9, reader);
																ProtoReader.EndSubItem(token, reader);
																instance = persistentContentSizeFitter2;
															}
														}
														else
														{
															// Field 1119 follows the same upgrade, nested-read
															// and replace pattern as every other subtype branch
															// in this chain.
															if (instance != null && !(instance is PersistentCanvasScaler))
															{
																PersistentUIBehaviour instance10 = instance;
																PersistentCanvasScaler persistentCanvasScaler = new PersistentCanvasScaler();
																ProtoReader.NoteObject(persistentCanvasScaler, reader);
																instance = (PersistentUIBehaviour)ProtoReader.Merge(reader, instance10, persistentCanvasScaler);
															}
															PersistentCanvasScaler instance11 = (PersistentCanvasScaler)instance;
															SubItemToken token = ProtoReader.StartSubItem(reader);
															PersistentCanvasScaler persistentCanvasScaler2 = Read(instance11, reader);
															ProtoReader.EndSubItem(token, reader);
															instance = persistentCanvasScaler2;
														}
													}
													else
													{
														if (instance != null && !(instance is PersistentAspectRatioFitter))
														{
															PersistentUIBehaviour instance12 = instance;
															PersistentAspectRatioFitter persistentAspectRatioFitter = new PersistentAspectRatioFitter();
															ProtoReader.NoteObject(persistentAspectRatioFitter, reader);
															instance = (PersistentUIBehaviour)ProtoReader.Merge(reader, instance12, persistentAspectRatioFitter);
														}
														PersistentAspectRatioFitter instance13 = (PersistentAspectRatioFitter)instance;
														SubItemToken token = ProtoReader.StartSubItem(reader);
														PersistentAspectRatioFitter persistentAspectRatioFitter2 = Read(instance13, reader);
														ProtoReader.EndSubItem(token, reader);
														instance = persistentAspectRatioFitter2;
													}
												}
												else
												{
													if (instance != null && !(instance is PersistentToggleGroup))
													{
														PersistentUIBehaviour instance14 = instance;
														PersistentToggleGroup persistentToggleGroup = new PersistentToggleGroup();
														ProtoReader.NoteObject(persistentToggleGroup, reader);
														instance = (PersistentUIBehaviour)ProtoReader.Merge(reader, instance14, persistentToggleGroup);
													}
													PersistentToggleGroup instance15 = (PersistentToggleGroup)instance;
													SubItemToken token = ProtoReader.StartSubItem(reader);
													PersistentToggleGroup persistentToggleGroup2 = Read(instance15, reader);
													ProtoReader.EndSubItem(token, reader);
													instance = persistentToggleGroup2;
												}
											}
											else
											{
												if (instance != null && !(instance is PersistentSelectable))
												{
													PersistentUIBehaviour instance16 = instance;
													PersistentSelectable persistentSelectable = new PersistentSelectable();
													ProtoReader.NoteObject(persistentSelectable, reader);
													instance = (PersistentUIBehaviour)ProtoReader.Merge(reader, instance16, persistentSelectable);
												}
												PersistentSelectable instance17 = (PersistentSelectable)instance;
												SubItemToken token = ProtoReader.StartSubItem(reader);
												PersistentSelectable persistentSelectable2 = Read(instance17, reader);
												ProtoReader.EndSubItem(token, reader);
												instance = persistentSelectable2;
											}
										}
										else
										{
											if (instance != null && !(instance is PersistentScrollRect))
											{
												PersistentUIBehaviour instance18 = instance;
												PersistentScrollRect persistentScrollRect = new PersistentScrollRect();
												ProtoReader.NoteObject(persistentScrollRect, reader);
												instance = (PersistentUIBehaviour)ProtoReader.Merge(reader, instance18, persistentScrollRect);
											}
											PersistentScrollRect instance19 = (PersistentScrollRect)instance;
											SubItemToken token = ProtoReader.StartSubItem(reader);
											PersistentScrollRect persistentScrollRect2 = Read(instance19, reader);
											ProtoReader.EndSubItem(token, reader);
											instance = persistentScrollRect2;
										}
									}
									else
									{
										if (instance != null && !(instance is PersistentRectMask2D))
										{
											PersistentUIBehaviour instance20 = instance;
											PersistentRectMask2D persistentRectMask2D = new PersistentRectMask2D();
											ProtoReader.NoteObject(persistentRectMask2D, reader);
											instance = (PersistentUIBehaviour)ProtoReader.Merge(reader, instance20, persistentRectMask2D);
										}
										PersistentRectMask2D instance21 = (PersistentRectMask2D)instance;
										SubItemToken token = ProtoReader.StartSubItem(reader);
										PersistentRectMask2D persistentRectMask2D2 = Read(instance21, reader);
										ProtoReader.EndSubItem(token, reader);
										instance = persistentRectMask2D2;
									}
								}
								else
								{
									if (instance != null && !(instance is PersistentMask))
									{
										PersistentUIBehaviour instance22 = instance;
										PersistentMask persistentMask = new PersistentMask();
										ProtoReader.NoteObject(persistentMask, reader);
										instance = (PersistentUIBehaviour)ProtoReader.Merge(reader, instance22, persistentMask);
									}
									PersistentMask instance23 = (PersistentMask)instance;
									SubItemToken token = ProtoReader.StartSubItem(reader);
									PersistentMask persistentMask2 = Read(instance23, reader);
									ProtoReader.EndSubItem(token, reader);
									instance = persistentMask2;
								}
							}
							else
							{
								if (instance != null && !(instance is PersistentGraphic))
								{
									PersistentUIBehaviour instance24 = instance;
									PersistentGraphic persistentGraphic = new PersistentGraphic();
									ProtoReader.NoteObject(persistentGraphic, reader);
									instance = (PersistentUIBehaviour)ProtoReader.Merge(reader, instance24, persistentGraphic);
								}
								PersistentGraphic instance25 = (PersistentGraphic)instance;
								SubItemToken token = ProtoReader.StartSubItem(reader);
								PersistentGraphic persistentGraphic2 = Read(instance25, reader);
								ProtoReader.EndSubItem(token, reader);
								instance = persistentGraphic2;
							}
						}
						else
						{
							if (instance != null && !(instance is PersistentBaseRaycaster))
							{
								PersistentUIBehaviour instance26 = instance;
								PersistentBaseRaycaster persistentBaseRaycaster = new PersistentBaseRaycaster();
								ProtoReader.NoteObject(persistentBaseRaycaster, reader);
								instance = (PersistentUIBehaviour)ProtoReader.Merge(reader, instance26, persistentBaseRaycaster);
							}
							PersistentBaseRaycaster instance27 = (PersistentBaseRaycaster)instance;
							SubItemToken token = ProtoReader.StartSubItem(reader);
							PersistentBaseRaycaster persistentBaseRaycaster2 = Read(instance27, reader);
							ProtoReader.EndSubItem(token, reader);
							instance = persistentBaseRaycaster2;
						}
					}
					else
					{
						if (instance != null && !(instance is PersistentBaseInputModule))
						{
							PersistentUIBehaviour instance28 = instance;
							PersistentBaseInputModule persistentBaseInputModule = new PersistentBaseInputModule();
							ProtoReader.NoteObject(persistentBaseInputModule, reader);
							instance = (PersistentUIBehaviour)ProtoReader.Merge(reader, instance28, persistentBaseInputModule);
						}
						PersistentBaseInputModule instance29 = (PersistentBaseInputModule)instance;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						PersistentBaseInputModule persistentBaseInputModule2 = Read(instance29, reader);
						ProtoReader.EndSubItem(token, reader);
						instance = persistentBaseInputModule2;
					}
				}
				else
				{
					if (instance != null && !(instance is PersistentBaseInput))
					{
						PersistentUIBehaviour instance30 = instance;
						PersistentBaseInput persistentBaseInput = new PersistentBaseInput();
						ProtoReader.NoteObject(persistentBaseInput, reader);
						instance = (PersistentUIBehaviour)ProtoReader.Merge(reader, instance30, persistentBaseInput);
					}
					PersistentBaseInput instance31 = (PersistentBaseInput)instance;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					PersistentBaseInput persistentBaseInput2 = Read(instance31, reader);
					ProtoReader.EndSubItem(token, reader);
					instance = persistentBaseInput2;
				}
			}
			else
			{
				// Field 1108 is the outermost test but is handled in the last else, after every
				// other number has been ruled out.
				if (instance != null && !(instance is PersistentEventSystem))
				{
					PersistentUIBehaviour instance32 = instance;
					PersistentEventSystem persistentEventSystem = new PersistentEventSystem();
					ProtoReader.NoteObject(persistentEventSystem, reader);
					instance = (PersistentUIBehaviour)ProtoReader.Merge(reader, instance32, persistentEventSystem);
				}
				PersistentEventSystem instance33 = (PersistentEventSystem)instance;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				PersistentEventSystem persistentEventSystem2 = Read(instance33, reader);
				ProtoReader.EndSubItem(token, reader);
				instance = persistentEventSystem2;
			}
		}
		// An empty message, with no fields at all, still returns a new, noted
		// PersistentUIBehaviour rather than null.
		if (instance == null)
		{
			instance = new PersistentUIBehaviour();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}

	/// <summary>
	/// Writes only the subtype part of a mesh effect. PositionAsUV1 goes under field 1134 and
	/// Shadow under 1135. Each is written as a nested message whose body comes from the matching
	/// Write overload.
	/// </summary>
	private static void Write(PersistentBaseMeshEffect instance, ProtoWriter writer)
	{
		// The type tests run in this order, and the first match returns. Any class that passes "is
		// PersistentShadow", including PersistentOutline, is written through the Shadow branch,
		// and the Shadow writer adds its own subtype header.
		if (instance is PersistentPositionAsUV1)
		{
			PersistentPositionAsUV1 persistentPositionAsUV = (PersistentPositionAsUV1)instance;
			ProtoWriter.WriteFieldHeader(1134, WireType.String, writer);
			// The sub-item token brackets the nested body so that the writer can fix up its length
			// when EndSubItem is called.
			SubItemToken token = ProtoWriter.StartSubItem(null, writer);
			Write(persistentPositionAsUV, writer);
			ProtoWriter.EndSubItem(token, writer);
			// Returning here writes nothing more at this level: the only data emitted is the
			// nested subtype message.
			return;
		}
		if (instance is PersistentShadow)
		{
			PersistentShadow persistentShadow = (PersistentShadow)instance;
			ProtoWriter.WriteFieldHeader(1135, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(null, writer);
			Write(persistentShadow, writer);
			ProtoWriter.EndSubItem(token, writer);
			return;
		}
		// Only an exact PersistentBaseMeshEffect gets past this test. Any other derived class not
		// listed above makes ThrowUnexpectedSubtype raise an exception.
		if (instance.GetType() != typeof(PersistentBaseMeshEffect))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PersistentBaseMeshEffect), instance.GetType());
		}
	}

	/// <summary>
	/// The mirror of the mesh-effect writer. Field 1134 upgrades the object to
	/// PersistentPositionAsUV1 and field 1135 to PersistentShadow. The more-derived object read
	/// from the nested message is returned.
	/// </summary>
	private static PersistentBaseMeshEffect Read(PersistentBaseMeshEffect instance, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1134)
			{
				if (num != 1135)
				{
					// Unknown fields are skipped, but not before a base object exists and is noted
					// with the reader.
					if (instance == null)
					{
						instance = new PersistentBaseMeshEffect();
						ProtoReader.NoteObject(instance, reader);
					}
					reader.SkipField();
				}
				else
				{
					// Merge keeps the data already read when the object is replaced by a
					// PersistentShadow, which is needed because a subtype field can arrive after
					// other fields.
					if (instance != null && !(instance is PersistentShadow))
					{
						PersistentBaseMeshEffect instance2 = instance;
						PersistentShadow persistentShadow = new PersistentShadow();
						ProtoReader.NoteObject(persistentShadow, reader);
						instance = (PersistentBaseMeshEffect)ProtoReader.Merge(reader, instance2, persistentShadow);
					}
					PersistentShadow instance3 = (PersistentShadow)instance;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// PersistentShadow's own Read may return an even more derived object, such as
					// an outline, and that object becomes instance.
					PersistentShadow persistentShadow2 = Read(instance3, reader);
					ProtoReader.EndSubItem(token, reader);
					instance = persistentShadow2;
				}
			}
			else
			{
				if (instance != null && !(instance is PersistentPositionAsUV1))
				{
					PersistentBaseMeshEffect instance4 = instance;
					PersistentPositionAsUV1 persistentPositionAsUV = new PersistentPositionAsUV1();
					ProtoReader.NoteObject(persistentPositionAsUV, reader);
					instance = (PersistentBaseMeshEffect)ProtoReader.Merge(reader, instance4, persistentPositionAsUV);
				}
				PersistentPositionAsUV1 instance5 = (PersistentPositionAsUV1)instance;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				PersistentPositionAsUV1 persistentPositionAsUV2 = Read(instance5, reader);
				ProtoReader.EndSubItem(token, reader);
				instance = persistentPositionAsUV2;
			}
		}
		// With no fields, the result is a new, noted PersistentBaseMeshEffect instead of null.
		if (instance == null)
		{
			instance = new PersistentBaseMeshEffect();
			ProtoReader.NoteObject(instance, reader);
		}
		return instance;
	}

	/// <summary>
	/// Writes an optional outline subtype message under 1136, followed by the shadow's own fields 1
	/// to 3. Unlike the mesh-effect writer, this method does not return after the subtype, so an
	/// outline's output holds both its nested message and the shadow fields.
	/// </summary>
	private static void Write(PersistentShadow instance, ProtoWriter writer)
	{
		// Only the outline subtype is recognised. Any other class derived from PersistentShadow
		// reaches the ThrowUnexpectedSubtype call below.
		if (instance is PersistentOutline)
		{
			PersistentOutline persistentOutline = (PersistentOutline)instance;
			ProtoWriter.WriteFieldHeader(1136, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(null, writer);
			Write(persistentOutline, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		else if (instance.GetType() != typeof(PersistentShadow))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(PersistentShadow), instance.GetType());
		}
		// effectColor and effectDistance are always written as length-delimited sub-messages, even
		// when their components are zero.
		Color effectColor = instance.effectColor;
		ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
		SubItemToken token2 = ProtoWriter.StartSubItem(null, writer);
		Write(effectColor, writer);
		ProtoWriter.EndSubItem(token2, writer);
		Vector2 effectDistance = instance.effectDistance;
		ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
		SubItemToken token3 = ProtoWriter.StartSubItem(null, writer);
		Write(effectDistance, writer);
		ProtoWriter.EndSubItem(token3, writer);
		bool useGraphicAlpha = instance.useGraphicAlpha;
		// Field 3 is emitted only when useGraphicAlpha is true. A false value leaves no field 3 in
		// the output at all.
		if (useGraphicAlpha)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(useGraphicAlpha, writer);
		}
	}
}
