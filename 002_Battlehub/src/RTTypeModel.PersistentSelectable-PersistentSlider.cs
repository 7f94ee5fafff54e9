/*
 * Serializes and deserializes persistent snapshots of UI selectable controls with protobuf-net's
 * ProtoWriter and ProtoReader, as members of a partial TypeModel. The base selectable Write first
 * emits one wrapper field (1131–1136) that holds the concrete subtype's own fields, then writes
 * the shared base fields 1–8. The matching Read handles fields in whatever order they arrive and
 * creates its object only when it needs one. When a wrapper field shows up after an instance
 * already exists, Read moves what has been read into a new instance of that subtype. Fields
 * holding a default value (zero, false, null, None, LeftToRight) are left out on write, so a
 * reader keeps whatever value the object already had for them. Toggle and slider have their own
 * leaf writers, and toggle has a reader, all called through the wrappers.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class RTTypeModel : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Type tests run in a fixed order and use `is`, so the first listed type that matches wins.
	/// Exactly one wrapper is written for a listed subtype, and it always comes before the base
	/// fields. Each wrapper is a length-prefixed sub-item, so its StartSubItem/EndSubItem pair must
	/// stay balanced around the nested Write.
	/// </summary>
	private static void Write(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable obj, ProtoWriter writer) {
		if (obj is global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentButton) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1131, ProtoBuf.WireType.String, writer);
			SubItemToken buttonToken = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
			Write((Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentButton)obj, writer);
			ProtoBuf.ProtoWriter.EndSubItem(buttonToken, writer);
		}
		else if (obj is global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentDropdown) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1132, ProtoBuf.WireType.String, writer);
			SubItemToken dropdownToken = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
			Write((Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentDropdown)obj, writer);
			ProtoBuf.ProtoWriter.EndSubItem(dropdownToken, writer);
		}
		else if (obj is global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentInputField) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1133, ProtoBuf.WireType.String, writer);
			SubItemToken inputFieldToken = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
			Write((Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentInputField)obj, writer);
			ProtoBuf.ProtoWriter.EndSubItem(inputFieldToken, writer);
		}
		else if (obj is global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentScrollbar) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1134, ProtoBuf.WireType.String, writer);
			SubItemToken scrollbarToken = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
			Write((Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentScrollbar)obj, writer);
			ProtoBuf.ProtoWriter.EndSubItem(scrollbarToken, writer);
		}
		else if (obj is global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSlider) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1135, ProtoBuf.WireType.String, writer);
			SubItemToken sliderToken = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
			Write((Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSlider)obj, writer);
			ProtoBuf.ProtoWriter.EndSubItem(sliderToken, writer);
		}
		else if (obj is global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1136, ProtoBuf.WireType.String, writer);
			SubItemToken toggleToken = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
			Write((Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle)obj, writer);
			ProtoBuf.ProtoWriter.EndSubItem(toggleToken, writer);
		}
		else {
			// A plain PersistentSelectable falls through with no wrapper. Any other runtime type
			// throws here, so a new subtype needs a branch above and a matching case in Read with
			// the same field number.
			if (obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable)) {
				ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable), obj.GetType());
			}
		}
		global::UnityEngine.UI.AnimationTriggers animationTriggers = obj.animationTriggers;
		// The cast to object forces a plain reference comparison, so any user-defined == operator
		// is bypassed. Unlike the struct ColorBlock below, the instance itself is passed to
		// StartSubItem, which protobuf-net uses for its recursion check.
		if (!((object) animationTriggers == null)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
			SubItemToken triggersToken = ProtoBuf.ProtoWriter.StartSubItem(animationTriggers, writer);
			Write(animationTriggers, writer);
			ProtoBuf.ProtoWriter.EndSubItem(triggersToken, writer);
		}
		// ColorBlock is a value type and cannot be null, so field 2 is always written, even when
		// it holds default colors.
		UnityEngine.UI.ColorBlock colors = obj.colors;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
		SubItemToken colorsToken = ProtoBuf.ProtoWriter.StartSubItem(null, writer);
		Write(colors, writer);
		ProtoBuf.ProtoWriter.EndSubItem(colorsToken, writer);
		long image = obj.image;
		// Zero is treated as unset and is not written. A stream without field 3 leaves image at
		// whatever the target object already holds.
		if (image != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt64(image, writer);
		}
		bool interactable = obj.interactable;
		// False is not written, so reading an absent field 4 does not reset interactable. The
		// object keeps its constructed or existing value.
		if (interactable) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(interactable, writer);
		}
		Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentNavigation navigation = obj.navigation;
		if ((navigation != null)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
			// AsReference makes protobuf-net write a shared instance once and write later
			// occurrences as references. UseConstructor makes the reader build new instances
			// through a constructor. The key 261 must match the one Read passes in case 5, just as
			// field 6 must match case 6.
			ProtoBuf.BclHelpers.WriteNetObject(navigation, writer, 261, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
		}
		Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState spriteState = obj.spriteState;
		if ((spriteState != null)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
			ProtoBuf.BclHelpers.WriteNetObject(spriteState, writer, 261, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
		}
		long targetGraphic = obj.targetGraphic;
		if (targetGraphic != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt64(targetGraphic, writer);
		}
		UnityEngine.UI.Selectable.Transition transition = obj.transition;
		// Each enum member is mapped by name to a fixed wire integer 0–3, so the stream does not
		// depend on the enum's own numeric values. Any value outside these four throws. For
		// example, Animation is written as 3, and Read's case 8 turns 3 back into Animation.
		if (transition != UnityEngine.UI.Selectable.Transition.None) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
			UnityEngine.UI.Selectable.Transition transitionValue = transition;
			if (transitionValue == UnityEngine.UI.Selectable.Transition.None) {
				ProtoBuf.ProtoWriter.WriteInt32(((int) (0)), writer);
			}
			else if (transitionValue == UnityEngine.UI.Selectable.Transition.ColorTint) {
				ProtoBuf.ProtoWriter.WriteInt32(((int) (1)), writer);
			}
			else if (transitionValue == UnityEngine.UI.Selectable.Transition.SpriteSwap) {
				ProtoBuf.ProtoWriter.WriteInt32(((int) (2)), writer);
			}
			else if (transitionValue == UnityEngine.UI.Selectable.Transition.Animation) {
				ProtoBuf.ProtoWriter.WriteInt32(((int) (3)), writer);
			}
			else {
				ProtoBuf.ProtoWriter.ThrowEnumException(writer, transitionValue);
			}
		}

	}
	/// <summary>
	/// obj may be an existing instance to merge into, or null. Each case creates a base instance
	/// only when first needed and registers it with NoteObject, so reference-tracked data later in
	/// the stream can point back to it. The loop ends when ReadFieldHeader returns 0 at the end of
	/// the current sub-item.
	/// </summary>
	private static Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable Read(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable obj, ProtoReader reader) {
		// Declared outside the loop and assigned only in case 8. An unrecognised integer throws
		// before the assignment to obj.transition, so a stale value is never stored.
		global::UnityEngine.UI.Selectable.Transition transitionValue = default(UnityEngine.UI.Selectable.Transition);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
			case 1:
				if (obj == null) {
					Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable forTriggers = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable();
					ProtoReader.NoteObject(forTriggers, reader);
					obj = forTriggers;
				}
				UnityEngine.UI.AnimationTriggers currentTriggers = obj.animationTriggers;
				SubItemToken triggersToken = ProtoReader.StartSubItem(reader);
				// The current triggers are passed in so the nested Read can fill them in place. A
				// null result below keeps the existing value instead of clearing it.
				var readTriggers = Read(currentTriggers, reader);
				ProtoReader.EndSubItem(triggersToken, reader);
				UnityEngine.UI.AnimationTriggers triggers = readTriggers;
				if (triggers != null) {
					obj.animationTriggers = triggers;
				}
				continue;
			case 2:
				if (obj == null) {
					Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable forColors = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable();
					ProtoReader.NoteObject(forColors, reader);
					obj = forColors;
				}
				UnityEngine.UI.ColorBlock colors = obj.colors;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				// The current block is the starting value, and the merged struct comes back by
				// value. It must be assigned back to obj.colors, because changes to a struct copy
				// would otherwise be lost.
				UnityEngine.UI.ColorBlock readColors = Read(colors, reader);
				ProtoReader.EndSubItem(token, reader);
				UnityEngine.UI.ColorBlock newColors = readColors;
				obj.colors = newColors;
				continue;
			case 3:
				if (obj == null) {
					Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable forImage = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable();
					ProtoReader.NoteObject(forImage, reader);
					obj = forImage;
				}
				long image = reader.ReadInt64();
				obj.image = image;
				continue;
			case 4:
				if (obj == null) {
					Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable forInteractable = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable();
					ProtoReader.NoteObject(forInteractable, reader);
					obj = forInteractable;
				}
				bool interactable = reader.ReadBoolean();
				obj.interactable = interactable;
				continue;
			case 5:
				if (obj == null) {
					Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable forNavigation = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable();
					ProtoReader.NoteObject(forNavigation, reader);
					obj = forNavigation;
				}
				// Passing the current navigation lets protobuf-net reuse an instance it has
				// already seen or merge into the existing one. A null result leaves obj.navigation
				// unchanged.
				Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentNavigation navigation = (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentNavigation) ProtoBuf.BclHelpers.ReadNetObject(obj.navigation, reader, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentNavigation), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
				if (navigation != null) {
					obj.navigation = navigation;
				}
				continue;
			case 6:
				if (obj == null) {
					Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable forSpriteState = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable();
					ProtoReader.NoteObject(forSpriteState, reader);
					obj = forSpriteState;
				}
				Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState spriteState = (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState) ProtoBuf.BclHelpers.ReadNetObject(obj.spriteState, reader, 261, typeof(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState), ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
				if (spriteState != null) {
					obj.spriteState = spriteState;
				}
				continue;
			case 7:
				if (obj == null) {
					Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable forTargetGraphic = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable();
					ProtoReader.NoteObject(forTargetGraphic, reader);
					obj = forTargetGraphic;
				}
				long targetGraphic = reader.ReadInt64();
				obj.targetGraphic = targetGraphic;
				continue;
			case 8:
				if (obj == null) {
					Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable forTransition = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable();
					ProtoReader.NoteObject(forTransition, reader);
					obj = forTransition;
				}
				int rawTransition = reader.ReadInt32();
				if (rawTransition == 0) {
					transitionValue = UnityEngine.UI.Selectable.Transition.None;
				}
				else if (rawTransition == 1) {
					transitionValue = UnityEngine.UI.Selectable.Transition.ColorTint;
				}
				else if (rawTransition == 2) {
					transitionValue = UnityEngine.UI.Selectable.Transition.SpriteSwap;
				}
				else if (rawTransition == 3) {
					transitionValue = UnityEngine.UI.Selectable.Transition.Animation;
				}
				else {
					reader.ThrowEnumException(typeof(UnityEngine.UI.Selectable.Transition), rawTransition);
				}

				UnityEngine.UI.Selectable.Transition transition = transitionValue ;

				obj.transition = transition;
				continue;
			// When base fields were read first, or the caller passed a base instance, obj already
			// exists with the wrong type. In that case a new button is created and registered, and
			// Merge copies the values read so far into it. Trace: field 3 with image 5, then field
			// 1131. Case 3 builds a base selectable with image 5, this branch builds a button,
			// Merge carries image 5 across, and the button's own fields are read into it.
			case 1131:
				if ((obj != null) && !(obj is Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentButton)) {
					Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentButton newButton = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentButton();
					ProtoReader.NoteObject(newButton, reader);
					obj = (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable)ProtoBuf.ProtoReader.Merge(reader, obj, newButton);
				}
				// The cast is valid because obj is now either null or a button. When it is null,
				// the null reference is passed on to the button's Read.
				Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentButton button = (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentButton)obj;
				SubItemToken buttonToken = ProtoReader.StartSubItem(reader);
				var readButton = Read(button, reader);
				ProtoReader.EndSubItem(buttonToken, reader);
				// Replacing obj means every base field read after the wrapper lands on the subtype
				// instance, which is what the caller gets back.
				obj = readButton;
				continue;
			case 1132:
				if ((obj != null) && !(obj is Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentDropdown)) {
					Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentDropdown newDropdown = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentDropdown();
					ProtoReader.NoteObject(newDropdown, reader);
					obj = (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable)ProtoBuf.ProtoReader.Merge(reader, obj, newDropdown);
				}
				Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentDropdown dropdown = (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentDropdown)obj;
				// This token was declared in case 2. All switch sections share one scope in C#, so
				// it is reassigned here, and that declaration must stay in place for these cases
				// to compile.
				token = ProtoReader.StartSubItem(reader);
				var readDropdown = Read(dropdown, reader);
				ProtoReader.EndSubItem(token, reader);
				obj = readDropdown;
				continue;
			case 1133:
				if ((obj != null) && !(obj is Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentInputField)) {
					Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentInputField newInputField = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentInputField();
					ProtoReader.NoteObject(newInputField, reader);
					obj = (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable)ProtoBuf.ProtoReader.Merge(reader, obj, newInputField);
				}
				Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentInputField inputField = (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentInputField)obj;
				token = ProtoReader.StartSubItem(reader);
				var readInputField = Read(inputField, reader);
				ProtoReader.EndSubItem(token, reader);
				obj = readInputField;
				continue;
			case 1134:
				if ((obj != null) && !(obj is Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentScrollbar)) {
					Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentScrollbar newScrollbar = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentScrollbar();
					ProtoReader.NoteObject(newScrollbar, reader);
					obj = (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable)ProtoBuf.ProtoReader.Merge(reader, obj, newScrollbar);
				}
				Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentScrollbar scrollbar = (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentScrollbar)obj;
				token = ProtoReader.StartSubItem(reader);
				var readScrollbar = Read(scrollbar, reader);
				ProtoReader.EndSubItem(token, reader);
				obj = readScrollbar;
				continue;
			case 1135:
				if ((obj != null) && !(obj is Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSlider)) {
					Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSlider newSlider = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSlider();
					ProtoReader.NoteObject(newSlider, reader);
					obj = (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable)ProtoBuf.ProtoReader.Merge(reader, obj, newSlider);
				}
				Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSlider slider = (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSlider)obj;
				token = ProtoReader.StartSubItem(reader);
				var readSlider = Read(slider, reader);
				ProtoReader.EndSubItem(token, reader);
				obj = readSlider;
				continue;
			// If no object exists yet, which is the usual case since Write puts the wrapper first,
			// a null toggle goes to the toggle Read, which creates and registers the toggle
			// itself.
			case 1136:
				if ((obj != null) && !(obj is Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle)) {
					Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle newToggle = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle();
					ProtoReader.NoteObject(newToggle, reader);
					obj = (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable)ProtoBuf.ProtoReader.Merge(reader, obj, newToggle);
				}
				Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle toggle = (Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle)obj;
				token = ProtoReader.StartSubItem(reader);
				var readToggle = Read(toggle, reader);
				ProtoReader.EndSubItem(token, reader);
				obj = readToggle;
				continue;
			// Unknown field numbers are skipped rather than rejected. An object is still created,
			// so the method never returns null once any field has been seen.
			default:
				if (obj == null) {
					Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable forUnknown = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable();
					ProtoReader.NoteObject(forUnknown, reader);
					obj = forUnknown;
				}
				reader.SkipField();
				continue;
			}
		}
		// An empty sub-item with no fields still yields a fresh, registered base instance.
		if (obj == null) {
			Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable created = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSelectable();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// The exact-type check rejects any subclass of PersistentToggle. Only non-default values are
	/// written: group when non-zero and isOn when true.
	/// </summary>
	private static void Write(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle), obj.GetType());
		}
		long group = obj.group;
		if (group != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt64(group, writer);
		}
		bool isOn = obj.isOn;
		if (isOn) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(isOn, writer);
		}
	}
	/// <summary>
	/// It follows the same pattern as the base Read: lazy creation with NoteObject, then unknown
	/// fields skipped. With a null obj and an empty stream, it returns a new toggle.
	/// </summary>
	private static Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle Read(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle obj, ProtoReader reader) {
		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
			case 1:
				if (obj == null) {
					Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle forGroup = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle();
					ProtoReader.NoteObject(forGroup, reader);
					obj = forGroup;
				}
				long group = reader.ReadInt64();
				obj.group = group;
				continue;
			case 2:
				if (obj == null) {
					Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle forIsOn = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle();
					ProtoReader.NoteObject(forIsOn, reader);
					obj = forIsOn;
				}
				bool isOn = reader.ReadBoolean();
				// An absent field 2 never sets isOn to false. Only a true value can arrive here,
				// because Write leaves out false.
				obj.isOn = isOn;
				continue;
			default:
				if (obj == null) {
					Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle forUnknown = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle();
					ProtoReader.NoteObject(forUnknown, reader);
					obj = forUnknown;
				}
				reader.SkipField();
				continue;
			}
		}
		if (obj == null) {
			Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle created = new Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentToggle();
			ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// Writes only the slider's own fields. The base Write has already opened the 1135 wrapper and
	/// writes the shared selectable fields after this returns.
	/// </summary>
	private static void Write(Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSlider obj, ProtoWriter writer) {
		if (obj.GetType() != typeof(global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSlider)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSlider), obj.GetType());
		}
		UnityEngine.UI.Slider.Direction direction = obj.direction;
		// LeftToRight is left out. The other three directions are written as 1–3, and any unlisted
		// value throws.
		if (direction != UnityEngine.UI.Slider.Direction.LeftToRight) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			UnityEngine.UI.Slider.Direction directionValue = direction;
			if (directionValue == UnityEngine.UI.Slider.Direction.LeftToRight) {
				ProtoBuf.ProtoWriter.WriteInt32(((int) (0)), writer);
			}
			else if (directionValue == UnityEngine.UI.Slider.Direction.RightToLeft) {
				ProtoBuf.ProtoWriter.WriteInt32(((int) (1)), writer);
			}
			else if (directionValue == UnityEngine.UI.Slider.Direction.BottomToTop) {
				ProtoBuf.ProtoWriter.WriteInt32(((int) (2)), writer);
			}
			else if (directionValue == UnityEngine.UI.Slider.Direction.TopToBottom) {
				ProtoBuf.ProtoWriter.WriteInt32(((int) (3)), writer);
			}
			else {
				ProtoBuf.ProtoWriter.ThrowEnumException(writer, directionValue);
			}
		}

		long fillRect = obj.fillRect;
		if (fillRect != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt64(fillRect, writer);
		}
		long handleRect = obj.handleRect;
		if (handleRect != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt64(handleRect, writer);
		}
		float maxValue = obj.maxValue;
		// Floats use a fixed 4-byte encoding (Fixed32 with WriteSingle). The != 0 test skips both
		// 0 and -0, since -0f equals 0, but writes NaN, since NaN != 0 is true.
		if (maxValue != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(maxValue, writer);
		}
		float minValue = obj.minValue;
		if (minValue != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(minValue, writer);
		}
		// normalizedValue and value are stored as separate fields 6 and 8. Each is left out
		// independently when it is zero.
		float normalizedValue = obj.normalizedValue;
		if (normalizedValue != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(normalizedValue, writer);
		}
		Battlehub.RTSaveLoad.PersistentUnityEventBase onValueChanged = obj.onValueChanged;
		if ((onValueChanged != null)) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
			// The event is written with reference tracking under key 822. The reader must use the
			// same key and options to rebuild it.
			ProtoBuf.BclHelpers.WriteNetObject(onValueChanged, writer, 822, ProtoBuf.BclHelpers.NetObjectOptions.AsReference | ProtoBuf.BclHelpers.NetObjectOptions.UseConstructor);
		}
		float sliderValue = obj.value;
		if (sliderValue != 0) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Fixed32, writer);
			ProtoBuf.ProtoWriter.WriteSingle(sliderValue, writer);
		}
		bool wholeNumbers = obj.wholeNumbers;
		// False is not written, so only a true wholeNumbers appears in the stream.
		if (wholeNumbers) {
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteBoolean(wholeNumbers, writer);
		}
	}
}
