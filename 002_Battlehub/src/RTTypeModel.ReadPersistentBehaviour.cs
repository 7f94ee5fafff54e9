/*
 * Deserializes a PersistentBehaviour or one of its subtypes from a protobuf stream, as part of the
 * RTTypeModel type model. The Read method walks the field headers of the current message. Field 1
 * sets the enabled flag, and each of fields 1004 through 1040 carries a nested sub-message for one
 * subtype. When a subtype field arrives, the instance read so far is swapped for an instance of
 * that subtype through ProtoReader.Merge, and the nested message is read by that subtype's own
 * Read overload between StartSubItem and EndSubItem. The overload's result then becomes the
 * current object, any other field is skipped, and an empty message still yields a new
 * PersistentBehaviour.
 */
using ProtoBuf.Meta;

public sealed partial class RTTypeModel : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Reads fields until ReadFieldHeader returns zero or less, which ends the current message or
	/// sub-item, and returns the object built. The result is never null, because the check after
	/// the loop creates a PersistentBehaviour if nothing else did. obj may come in null or as an
	/// existing instance; in the second case the stream's values are written onto it. Example:
	/// fields 1 (true) then 1004 first build a PersistentBehaviour with enabled true, and the 1004
	/// branch then carries that state over into a PersistentCamera before the camera's own fields
	/// are read.
	/// </summary>
	private static Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour Read(Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour obj, ProtoBuf.ProtoReader source) {
		int num;
		// The loop ends on a zero header, not on a count of fields, so fields may arrive in any
		// order and any number of times.
		while ((num = source.ReadFieldHeader()) > 0) {
			if (num == 1) {
				// Field 1 is the base class's own data. If nothing exists yet, a plain
				// PersistentBehaviour is made and registered with NoteObject before its value is
				// read, so the reader knows this instance from that point on.
				if (obj == null) { Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour x0 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour(); ProtoBuf.ProtoReader.NoteObject(x0, source); obj = x0; }
				// ReadBoolean consumes the varint payload. A repeated field 1 simply overwrites
				// enabled, so the last value in the stream wins.
				bool val = source.ReadBoolean();
				// The flag is set on whatever obj is at this moment, which may already be a
				// subtype instance if a subtype field came earlier.
				obj.enabled = val;
			} else if (num == 1004) {
				// Field 1004 marks the PersistentCamera subtype. If an object exists but is not a
				// PersistentCamera, a new camera is created and noted with the reader, and Merge
				// moves the state read so far into it, so earlier values such as enabled survive
				// the type change. If obj is already a camera nothing is created, and if obj is
				// null it stays null here.
				if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera)) { Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour)ProtoBuf.ProtoReader.Merge(source, obj, created); }
				// After the check above, obj is either null or a PersistentCamera, so this cast
				// cannot fail. A null obj casts to null, and that null is what the camera's Read
				// overload receives.
				Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera x = (Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera)obj;
				// StartSubItem enters the nested payload of field 1004 and returns a token for it.
				// The nested Read's header loop then stops at the end of the camera data instead
				// of consuming the rest of the outer message.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				// Overload resolution picks the Read that takes a PersistentCamera, because x is
				// statically typed as one. Its result may be a different instance from x, which is
				// why it is captured.
				Battlehub.RTSaveLoad.PersistentObjects.PersistentCamera newObj = Read(x, source);
				// EndSubItem must get the same token and must run after the nested Read finishes.
				// It returns the reader to the outer message, so the next ReadFieldHeader sees the
				// field that follows 1004.
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				// Replacing obj with the nested result means later fields, including a later field
				// 1, apply to the camera, and the method returns the camera.
				obj = newObj;
			} else if (num == 1005) {
				// Field 1005 selects PersistentFlareLayer with the same steps as 1004: a Merge
				// type swap when obj is something else, then a nested read as a
				// PersistentFlareLayer.
				if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentFlareLayer)) { Battlehub.RTSaveLoad.PersistentObjects.PersistentFlareLayer created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentFlareLayer(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour)ProtoBuf.ProtoReader.Merge(source, obj, created); }
				Battlehub.RTSaveLoad.PersistentObjects.PersistentFlareLayer x = (Battlehub.RTSaveLoad.PersistentObjects.PersistentFlareLayer)obj;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				Battlehub.RTSaveLoad.PersistentObjects.PersistentFlareLayer newObj = Read(x, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				obj = newObj;
			} else if (num == 1006) {
				// Field 1006 selects PersistentLensFlare. A PersistentCamera left by an earlier
				// 1004 field fails this check unless it is also a PersistentLensFlare, and its
				// state is then merged into a new PersistentLensFlare.
				if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentLensFlare)) { Battlehub.RTSaveLoad.PersistentObjects.PersistentLensFlare created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentLensFlare(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour)ProtoBuf.ProtoReader.Merge(source, obj, created); }
				Battlehub.RTSaveLoad.PersistentObjects.PersistentLensFlare x = (Battlehub.RTSaveLoad.PersistentObjects.PersistentLensFlare)obj;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				Battlehub.RTSaveLoad.PersistentObjects.PersistentLensFlare newObj = Read(x, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				obj = newObj;
			} else if (num == 1007) {
				// Field 1007 selects PersistentProjector. A second 1007 field in the same message
				// finds obj already a PersistentProjector, creates nothing, and reads the new
				// payload into the same instance.
				if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector)) { Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour)ProtoBuf.ProtoReader.Merge(source, obj, created); }
				Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector x = (Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector)obj;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				Battlehub.RTSaveLoad.PersistentObjects.PersistentProjector newObj = Read(x, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				obj = newObj;
			} else if (num == 1008) {
				// Field 1008 selects PersistentSkybox. NoteObject runs before Merge, so the new
				// instance is registered with the reader before any state is copied into it.
				if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentSkybox)) { Battlehub.RTSaveLoad.PersistentObjects.PersistentSkybox created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentSkybox(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour)ProtoBuf.ProtoReader.Merge(source, obj, created); }
				Battlehub.RTSaveLoad.PersistentObjects.PersistentSkybox x = (Battlehub.RTSaveLoad.PersistentObjects.PersistentSkybox)obj;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				Battlehub.RTSaveLoad.PersistentObjects.PersistentSkybox newObj = Read(x, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				obj = newObj;
			} else if (num == 1009) {
				// Field 1009 selects PersistentGUIElement. The Merge result is cast to
				// PersistentBehaviour because Merge returns object, and the next line narrows it
				// to PersistentGUIElement.
				if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIElement)) { Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIElement created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIElement(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour)ProtoBuf.ProtoReader.Merge(source, obj, created); }
				Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIElement x = (Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIElement)obj;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				Battlehub.RTSaveLoad.PersistentObjects.PersistentGUIElement newObj = Read(x, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				obj = newObj;
			} else if (num == 1010) {
				// Field 1010 selects PersistentGUILayer. The token from StartSubItem is local to
				// this branch, so each nested payload is opened and closed within the same pass of
				// the loop.
				if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentGUILayer)) { Battlehub.RTSaveLoad.PersistentObjects.PersistentGUILayer created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentGUILayer(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour)ProtoBuf.ProtoReader.Merge(source, obj, created); }
				Battlehub.RTSaveLoad.PersistentObjects.PersistentGUILayer x = (Battlehub.RTSaveLoad.PersistentObjects.PersistentGUILayer)obj;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				Battlehub.RTSaveLoad.PersistentObjects.PersistentGUILayer newObj = Read(x, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				obj = newObj;
			} else if (num == 1011) {
				// Field 1011 selects PersistentLight. When obj is null, as when 1011 is the first
				// field, nothing is created or merged here, and null goes to the PersistentLight
				// overload.
				if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentLight)) { Battlehub.RTSaveLoad.PersistentObjects.PersistentLight created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentLight(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour)ProtoBuf.ProtoReader.Merge(source, obj, created); }
				Battlehub.RTSaveLoad.PersistentObjects.PersistentLight x = (Battlehub.RTSaveLoad.PersistentObjects.PersistentLight)obj;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				Battlehub.RTSaveLoad.PersistentObjects.PersistentLight newObj = Read(x, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				obj = newObj;
			} else if (num == 1012) {
				// Field 1012 selects PersistentLightProbeGroup, which is read by its own Read
				// overload inside the sub-item bounds.
				if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeGroup)) { Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeGroup created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeGroup(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour)ProtoBuf.ProtoReader.Merge(source, obj, created); }
				Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeGroup x = (Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeGroup)obj;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeGroup newObj = Read(x, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				obj = newObj;
			} else if (num == 1013) {
				// Field 1013 selects PersistentLightProbeProxyVolume. Whatever instance its
				// overload returns becomes obj for the rest of the loop.
				if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume)) { Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour)ProtoBuf.ProtoReader.Merge(source, obj, created); }
				Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume x = (Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume)obj;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				Battlehub.RTSaveLoad.PersistentObjects.PersistentLightProbeProxyVolume newObj = Read(x, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				obj = newObj;
			} else if (num == 1014) {
				// Field 1014 selects PersistentMonoBehaviour. As in every subtype branch, Merge
				// runs before StartSubItem, so the copy is done while the reader is still at the
				// outer level.
				if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentMonoBehaviour)) { Battlehub.RTSaveLoad.PersistentObjects.PersistentMonoBehaviour created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentMonoBehaviour(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour)ProtoBuf.ProtoReader.Merge(source, obj, created); }
				Battlehub.RTSaveLoad.PersistentObjects.PersistentMonoBehaviour x = (Battlehub.RTSaveLoad.PersistentObjects.PersistentMonoBehaviour)obj;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				Battlehub.RTSaveLoad.PersistentObjects.PersistentMonoBehaviour newObj = Read(x, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				obj = newObj;
			} else if (num == 1015) {
				// Field 1015 selects PersistentNetworkView. The test uses is, so an obj whose
				// runtime type derives from PersistentNetworkView is kept as it is and not
				// replaced.
				if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView)) { Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour)ProtoBuf.ProtoReader.Merge(source, obj, created); }
				Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView x = (Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView)obj;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				Battlehub.RTSaveLoad.PersistentObjects.PersistentNetworkView newObj = Read(x, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				obj = newObj;
			} else if (num == 1016) {
				// Field 1016 selects PersistentReflectionProbe, in the same order of steps as
				// field 1004: create, merge, cast, nested read and replace.
				if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe)) { Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour)ProtoBuf.ProtoReader.Merge(source, obj, created); }
				Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe x = (Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe)obj;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				Battlehub.RTSaveLoad.PersistentObjects.PersistentReflectionProbe newObj = Read(x, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				obj = newObj;
			} else if (num == 1017) {
				// Field 1017 selects the PersistentSortingGroup from the Rendering namespace.
				// Apart from its namespace, it is handled like the other subtype fields.
				if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup)) { Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup created = new Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour)ProtoBuf.ProtoReader.Merge(source, obj, created); }
				Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup x = (Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup)obj;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				Battlehub.RTSaveLoad.PersistentObjects.Rendering.PersistentSortingGroup newObj = Read(x, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				obj = newObj;
			} else if (num == 1018) {
				// Field 1018 selects PersistentConstantForce. Replacing obj with created without
				// the Merge would lose values, such as enabled, that were already read into the
				// earlier instance.
				if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce)) { Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour)ProtoBuf.ProtoReader.Merge(source, obj, created); }
				Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce x = (Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce)obj;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				Battlehub.RTSaveLoad.PersistentObjects.PersistentConstantForce newObj = Read(x, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				obj = newObj;
			} else if (num == 1019) {
				// Field 1019 selects PersistentJoint2D. The subtype numbers run from 1004 to 1040
				// with no gaps and one type each.
				if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint2D)) { Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint2D created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint2D(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour)ProtoBuf.ProtoReader.Merge(source, obj, created); }
				Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint2D x = (Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint2D)obj;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				Battlehub.RTSaveLoad.PersistentObjects.PersistentJoint2D newObj = Read(x, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				obj = newObj;
			} else if (num == 1020) {
				// Field 1020 selects PersistentCollider2D. The field number, not the runtime type
				// of obj, decides which subtype the stream is read as.
				if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D)) { Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour)ProtoBuf.ProtoReader.Merge(source, obj, created); }
				Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D x = (Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D)obj;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				Battlehub.RTSaveLoad.PersistentObjects.PersistentCollider2D newObj = Read(x, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				obj = newObj;
			} else if (num == 1021) {
				// Field 1021 selects PersistentPhysicsUpdateBehaviour2D, and any other current
				// type is replaced through Merge before the nested read.
				if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D)) { Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour)ProtoBuf.ProtoReader.Merge(source, obj, created); }
				Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D x = (Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D)obj;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				Battlehub.RTSaveLoad.PersistentObjects.PersistentPhysicsUpdateBehaviour2D newObj = Read(x, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				obj = newObj;
			} else if (num == 1022) {
				// Field 1022 selects PersistentEffector2D. The reader stays bounded by the nested
				// payload until EndSubItem restores the outer limit, so that call has to follow
				// the nested Read.
				if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D)) { Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour)ProtoBuf.ProtoReader.Merge(source, obj, created); }
				Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D x = (Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D)obj;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				Battlehub.RTSaveLoad.PersistentObjects.PersistentEffector2D newObj = Read(x, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				obj = newObj;
			} else if (num == 1023) {
				// Field 1023 selects the PersistentNavMeshAgent from the AI namespace, which is
				// created and merged like the types in the base namespace.
				if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent)) { Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent created = new Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour)ProtoBuf.ProtoReader.Merge(source, obj, created); }
				Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent x = (Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent)obj;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshAgent newObj = Read(x, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				obj = newObj;
			} else if (num == 1024) {
				// Field 1024 selects PersistentNavMeshObstacle. A NavMeshAgent left by a 1023
				// field is merged into a new obstacle unless it already is one.
				if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle)) { Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle created = new Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour)ProtoBuf.ProtoReader.Merge(source, obj, created); }
				Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle x = (Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle)obj;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentNavMeshObstacle newObj = Read(x, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				obj = newObj;
			} else if (num == 1025) {
				// Field 1025 selects PersistentOffMeshLink, which is read through its own overload
				// within the sub-item bounds.
				if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink)) { Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink created = new Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour)ProtoBuf.ProtoReader.Merge(source, obj, created); }
				Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink x = (Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink)obj;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				Battlehub.RTSaveLoad.PersistentObjects.AI.PersistentOffMeshLink newObj = Read(x, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				obj = newObj;
			} else if (num == 1026) {
				// Field 1026 selects PersistentAudioSource. If the caller passed in a
				// PersistentAudioSource, obj already is one and no new object is made.
				if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource)) { Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour)ProtoBuf.ProtoReader.Merge(source, obj, created); }
				Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource x = (Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource)obj;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioSource newObj = Read(x, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				obj = newObj;
			} else if (num == 1027) {
				// Field 1027 selects PersistentAudioLowPassFilter. A new instance is made only
				// when obj is non-null, because the creation sits inside that check.
				if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioLowPassFilter)) { Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioLowPassFilter created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioLowPassFilter(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour)ProtoBuf.ProtoReader.Merge(source, obj, created); }
				Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioLowPassFilter x = (Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioLowPassFilter)obj;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioLowPassFilter newObj = Read(x, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				obj = newObj;
			} else if (num == 1028) {
				// Field 1028 selects PersistentAudioHighPassFilter, with the same type swap and
				// nested read as the low-pass case before it.
				if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioHighPassFilter)) { Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioHighPassFilter created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioHighPassFilter(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour)ProtoBuf.ProtoReader.Merge(source, obj, created); }
				Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioHighPassFilter x = (Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioHighPassFilter)obj;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioHighPassFilter newObj = Read(x, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				obj = newObj;
			} else if (num == 1029) {
				// Field 1029 selects PersistentAudioReverbFilter. Its nested payload is read with
				// the same source reader, so stream position and object tracking are shared with
				// the outer read.
				if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter)) { Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour)ProtoBuf.ProtoReader.Merge(source, obj, created); }
				Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter x = (Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter)obj;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbFilter newObj = Read(x, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				obj = newObj;
			} else if (num == 1030) {
				// Field 1030 selects PersistentAudioBehaviour. Its place after 1026 to 1029 does
				// not change the result, because each field number matches exactly one branch.
				if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour)) { Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour)ProtoBuf.ProtoReader.Merge(source, obj, created); }
				Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour x = (Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour)obj;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioBehaviour newObj = Read(x, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				obj = newObj;
			} else if (num == 1031) {
				// Field 1031 selects PersistentAudioListener, and the nested read's result is
				// stored back in obj.
				if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioListener)) { Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioListener created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioListener(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour)ProtoBuf.ProtoReader.Merge(source, obj, created); }
				Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioListener x = (Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioListener)obj;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioListener newObj = Read(x, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				obj = newObj;
			} else if (num == 1032) {
				// Field 1032 selects PersistentAudioReverbZone. As in the other cases, the loop
				// goes back to read the next outer header after EndSubItem.
				if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone)) { Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour)ProtoBuf.ProtoReader.Merge(source, obj, created); }
				Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone x = (Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone)obj;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioReverbZone newObj = Read(x, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				obj = newObj;
			} else if (num == 1033) {
				// Field 1033 selects PersistentAudioDistortionFilter, which is created and merged
				// only when obj exists with another type.
				if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioDistortionFilter)) { Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioDistortionFilter created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioDistortionFilter(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour)ProtoBuf.ProtoReader.Merge(source, obj, created); }
				Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioDistortionFilter x = (Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioDistortionFilter)obj;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioDistortionFilter newObj = Read(x, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				obj = newObj;
			} else if (num == 1034) {
				// Field 1034 selects PersistentAudioEchoFilter. The merged instance replaces obj
				// before the cast, so this method no longer holds the old instance.
				if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioEchoFilter)) { Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioEchoFilter created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioEchoFilter(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour)ProtoBuf.ProtoReader.Merge(source, obj, created); }
				Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioEchoFilter x = (Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioEchoFilter)obj;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioEchoFilter newObj = Read(x, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				obj = newObj;
			} else if (num == 1035) {
				// Field 1035 selects PersistentAudioChorusFilter, handled by the same sequence as
				// the other audio filter fields.
				if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioChorusFilter)) { Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioChorusFilter created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioChorusFilter(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour)ProtoBuf.ProtoReader.Merge(source, obj, created); }
				Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioChorusFilter x = (Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioChorusFilter)obj;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				Battlehub.RTSaveLoad.PersistentObjects.PersistentAudioChorusFilter newObj = Read(x, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				obj = newObj;
			} else if (num == 1036) {
				// Field 1036 selects PersistentAnimator. Fields that come after this one, whether
				// field 1 or another subtype field, act on the animator.
				if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimator)) { Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimator created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimator(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour)ProtoBuf.ProtoReader.Merge(source, obj, created); }
				Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimator x = (Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimator)obj;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimator newObj = Read(x, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				obj = newObj;
			} else if (num == 1037) {
				// Field 1037 selects PersistentAnimation. If a stream carries both 1036 and 1037,
				// the later one decides the final type and the earlier state is merged in, unless
				// the current object already passes the is check.
				if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimation)) { Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimation created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimation(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour)ProtoBuf.ProtoReader.Merge(source, obj, created); }
				Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimation x = (Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimation)obj;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				Battlehub.RTSaveLoad.PersistentObjects.PersistentAnimation newObj = Read(x, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				obj = newObj;
			} else if (num == 1038) {
				// Field 1038 selects PersistentTerrain, which its own overload reads between
				// StartSubItem and EndSubItem.
				if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain)) { Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour)ProtoBuf.ProtoReader.Merge(source, obj, created); }
				Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain x = (Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain)obj;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				Battlehub.RTSaveLoad.PersistentObjects.PersistentTerrain newObj = Read(x, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				obj = newObj;
			} else if (num == 1039) {
				// Field 1039 selects PersistentCanvas. The nested Read receives the canvas
				// instance, or null when no field came before this one.
				if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas)) { Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas created = new Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour)ProtoBuf.ProtoReader.Merge(source, obj, created); }
				Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas x = (Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas)obj;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				Battlehub.RTSaveLoad.PersistentObjects.PersistentCanvas newObj = Read(x, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				obj = newObj;
			} else if (num == 1040) {
				// Field 1040, the highest subtype number handled, selects the
				// PersistentVideoPlayer from the Video namespace. Numbers above it go to the skip
				// branch below.
				if (obj != null && !(obj is Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer)) { Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer created = new Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour)ProtoBuf.ProtoReader.Merge(source, obj, created); }
				Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer x = (Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer)obj;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				Battlehub.RTSaveLoad.PersistentObjects.Video.PersistentVideoPlayer newObj = Read(x, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				obj = newObj;
			} else {
				// Any other field number, including 2 to 1003 and anything above 1040, is unknown
				// here. A base PersistentBehaviour is created if needed, so that a result exists,
				// and then the field is skipped.
				if (obj == null) { Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour x1 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour(); ProtoBuf.ProtoReader.NoteObject(x1, source); obj = x1; }
				// SkipField consumes the payload of the unknown field according to its wire type.
				// Without it, the next ReadFieldHeader would start inside that payload.
				source.SkipField();
			}
		}
		// This covers a message whose fields left obj null, such as an empty payload. That payload
		// ends the loop at once, and the method returns a new, registered PersistentBehaviour with
		// enabled at its initial value.
		if (obj == null) { Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour x1 = new Battlehub.RTSaveLoad.PersistentObjects.PersistentBehaviour(); ProtoBuf.ProtoReader.NoteObject(x1, source); obj = x1; }
		// The returned instance may differ from the obj passed in, because a Merge type change or
		// a nested overload can replace it, so callers must use the return value.
		return obj;
	}
}
