//Generated, do not edit!
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using Battlehub.RTSaveLoad;
using Battlehub.RTSaveLoad.PersistentObjects;
using Battlehub.RTSaveLoad.PersistentObjects.UI;
using UnityEngine;
using UnityEngine.UI;
using Battlehub.RTSaveLoad.PersistentObjects.Networking;
using Battlehub.RTSaveLoad.PersistentObjects.Input;
using Battlehub.RTSaveLoad.PersistentObjects.Scripting;
using Battlehub.RTSaveLoad.PersistentObjects.CompoundCollider;
using Battlehub.RTSaveLoad.PersistentObjects.Terrain;
using Battlehub.RTSaveLoad.PersistentObjects.Water;
using Battlehub.RTSaveLoad.PersistentObjects.Volumes;
using Battlehub.RTSaveLoad.PersistentObjects.Vegetation;
using Battlehub.RTSaveLoad.PersistentObjects.Structures;
using Battlehub.RTSaveLoad.PersistentObjects.Trees;

public sealed partial class RTTypeModel : TypeModel {
	private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState obj, ProtoWriter dest) {
		if (obj.GetType()!=typeof(global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState)) TypeModel.ThrowUnexpectedSubtype(typeof (global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState), obj.GetType());
		
			if (obj.disabledSprite!=0L) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt64( obj.disabledSprite, dest);
				
			}
			
			if (obj.highlightedSprite!=0L) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt64( obj.highlightedSprite, dest);
				
			}
			
			if (obj.pressedSprite!=0L) {
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt64( obj.pressedSprite, dest);
				
			}
	}

	private static global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState Read(global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState obj, ProtoReader source) {
		int num;
		
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
					case 1: {if (obj == null) { obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }obj.disabledSprite = source.ReadInt64();continue;
						}
					case 2: {if (obj == null) { obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }obj.highlightedSprite = source.ReadInt64();continue;
						}
					case 3: {if (obj == null) { obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }obj.pressedSprite = source.ReadInt64();continue;
						}
			}
			if (obj == null) { obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
			source.SkipField();
		}
		if (obj == null) { obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentSpriteState(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }return obj;
	}
	private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOptionData obj, ProtoWriter dest) {
		if (obj.GetType()!=typeof(global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOptionData)) TypeModel.ThrowUnexpectedSubtype(typeof (global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOptionData), obj.GetType());
		
			if (obj.image!=0L) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt64( obj.image, dest);
				
			}
			
			if (obj.text!=null) {
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString( obj.text, dest);
				
			}
	}

	private static global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOptionData Read(global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOptionData obj, ProtoReader source) {
		int num;
		
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
					case 1: {if (obj == null) { obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOptionData(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }obj.image = source.ReadInt64();continue;
						}
					case 2: {if (obj == null) { obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOptionData(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }string tmp = source.ReadString(); if (tmp != null) obj.text = tmp;continue;
						}
			}
			if (obj == null) { obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOptionData(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
			source.SkipField();
		}
		if (obj == null) { obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentOptionData(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }return obj;
	}
	private static void Write(global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentNavigation obj, ProtoWriter dest) {
		if (obj.GetType()!=typeof(global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentNavigation)) TypeModel.ThrowUnexpectedSubtype(typeof (global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentNavigation), obj.GetType());
		
			if (obj.mode!=(global::UnityEngine.UI.Navigation.Mode)0) {
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32((int)obj.mode, dest);
				
			}
			
			if (obj.selectOnDown!=0L) {
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt64( obj.selectOnDown, dest);
				
			}
			
			if (obj.selectOnLeft!=0L) {
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt64( obj.selectOnLeft, dest);
				
			}
			
			if (obj.selectOnRight!=0L) {
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt64( obj.selectOnRight, dest);
				
			}
			
			if (obj.selectOnUp!=0L) {
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt64( obj.selectOnUp, dest);
				
			}
	}

	private static global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentNavigation Read(global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentNavigation obj, ProtoReader source) {
		int num;
		
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
					case 1: {if (obj == null) { obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentNavigation(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }obj.mode = (global::UnityEngine.UI.Navigation.Mode)source.ReadInt32();continue;
						}
					case 2: {if (obj == null) { obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentNavigation(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }obj.selectOnDown = source.ReadInt64();continue;
						}
					case 3: {if (obj == null) { obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentNavigation(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }obj.selectOnLeft = source.ReadInt64();continue;
						}
					case 4: {if (obj == null) { obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentNavigation(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }obj.selectOnRight = source.ReadInt64();continue;
						}
					case 5: {if (obj == null) { obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentNavigation(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }obj.selectOnUp = source.ReadInt64();continue;
						}
			}
			if (obj == null) { obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentNavigation(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }
			source.SkipField();
		}
		if (obj == null) { obj = new global::Battlehub.RTSaveLoad.PersistentObjects.UI.PersistentNavigation(); global::ProtoBuf.ProtoReader.NoteObject(obj, source); }return obj;
	}
}
