/*
 * Exposes the static CharSequence fields of a Java constants class to managed code, with one
 * read-only property per field. Every getter reads its field through the shared _members table at
 * the moment it is called and wraps the returned JNI reference in a managed ICharSequence; this
 * class caches nothing. The class is sealed and its only constructor is internal, so callers use
 * just the static properties, and the constructor is there for the runtime to wrap a Java
 * instance. Because DoNotGenerateAcw is set, the Java class must already exist in the app; no Java
 * wrapper is produced for it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace VelvoTix.Android.Native.Constants
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dordelix.mvvm.constants']/class[@name='BindableMemberConstant']"
	[global::Android.Runtime.Register ("com/dordelix/mvvm/constants/BindableMemberConstant", DoNotGenerateAcw=true)]
	public sealed class BindableMemberConstant : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordelix.mvvm.constants']/class[@name='BindableMemberConstant']/field[@name='Checked']"
		[global::Android.Runtime.Register ("Checked")]
		public static global::Java.Lang.ICharSequence Checked {
			get {
				// The lookup string is the field name, a dot, then its JNI type signature:
				// "Checked.Ljava/lang/CharSequence;" splits into the field Checked and the type
				// java.lang.CharSequence. TransferLocalRef lets GetObject take over the local
				// reference the read returns, so no local reference is left behind on each call.
				// The ! only silences the nullable warning; a null Java field gives a zero handle
				// and so a null result.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (_members.StaticFields.GetObjectValue ("Checked.Ljava/lang/CharSequence;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordelix.mvvm.constants']/class[@name='BindableMemberConstant']/field[@name='CheckedEvent']"
		[global::Android.Runtime.Register ("CheckedEvent")]
		public static global::Java.Lang.ICharSequence CheckedEvent {
			get {
				// The lookup string must match the Java field name and type exactly, including
				// case; a mismatch surfaces as an exception when this property is read.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (_members.StaticFields.GetObjectValue ("CheckedEvent.Ljava/lang/CharSequence;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordelix.mvvm.constants']/class[@name='BindableMemberConstant']/field[@name='Click']"
		[global::Android.Runtime.Register ("Click")]
		public static global::Java.Lang.ICharSequence Click {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (_members.StaticFields.GetObjectValue ("Click.Ljava/lang/CharSequence;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordelix.mvvm.constants']/class[@name='BindableMemberConstant']/field[@name='FocusChangedEvent']"
		[global::Android.Runtime.Register ("FocusChangedEvent")]
		public static global::Java.Lang.ICharSequence FocusChangedEvent {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (_members.StaticFields.GetObjectValue ("FocusChangedEvent.Ljava/lang/CharSequence;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordelix.mvvm.constants']/class[@name='BindableMemberConstant']/field[@name='HomeButtonClick']"
		[global::Android.Runtime.Register ("HomeButtonClick")]
		public static global::Java.Lang.ICharSequence HomeButtonClick {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (_members.StaticFields.GetObjectValue ("HomeButtonClick.Ljava/lang/CharSequence;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordelix.mvvm.constants']/class[@name='BindableMemberConstant']/field[@name='ImeActionEvent']"
		[global::Android.Runtime.Register ("ImeActionEvent")]
		public static global::Java.Lang.ICharSequence ImeActionEvent {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (_members.StaticFields.GetObjectValue ("ImeActionEvent.Ljava/lang/CharSequence;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordelix.mvvm.constants']/class[@name='BindableMemberConstant']/field[@name='IsFocused']"
		[global::Android.Runtime.Register ("IsFocused")]
		public static global::Java.Lang.ICharSequence IsFocused {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (_members.StaticFields.GetObjectValue ("IsFocused.Ljava/lang/CharSequence;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordelix.mvvm.constants']/class[@name='BindableMemberConstant']/field[@name='LoadMoreEvent']"
		[global::Android.Runtime.Register ("LoadMoreEvent")]
		public static global::Java.Lang.ICharSequence LoadMoreEvent {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (_members.StaticFields.GetObjectValue ("LoadMoreEvent.Ljava/lang/CharSequence;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordelix.mvvm.constants']/class[@name='BindableMemberConstant']/field[@name='LongClick']"
		[global::Android.Runtime.Register ("LongClick")]
		public static global::Java.Lang.ICharSequence LongClick {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (_members.StaticFields.GetObjectValue ("LongClick.Ljava/lang/CharSequence;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordelix.mvvm.constants']/class[@name='BindableMemberConstant']/field[@name='Parent']"
		[global::Android.Runtime.Register ("Parent")]
		public static global::Java.Lang.ICharSequence Parent {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (_members.StaticFields.GetObjectValue ("Parent.Ljava/lang/CharSequence;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordelix.mvvm.constants']/class[@name='BindableMemberConstant']/field[@name='ParentEvent']"
		[global::Android.Runtime.Register ("ParentEvent")]
		public static global::Java.Lang.ICharSequence ParentEvent {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (_members.StaticFields.GetObjectValue ("ParentEvent.Ljava/lang/CharSequence;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordelix.mvvm.constants']/class[@name='BindableMemberConstant']/field[@name='RefreshedEvent']"
		[global::Android.Runtime.Register ("RefreshedEvent")]
		public static global::Java.Lang.ICharSequence RefreshedEvent {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (_members.StaticFields.GetObjectValue ("RefreshedEvent.Ljava/lang/CharSequence;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordelix.mvvm.constants']/class[@name='BindableMemberConstant']/field[@name='SelectedIndex']"
		[global::Android.Runtime.Register ("SelectedIndex")]
		public static global::Java.Lang.ICharSequence SelectedIndex {
			get {
				// SelectedIndex and SelectedIndexEvent are separate Java fields, each looked up by
				// its own name; Text and TextEvent, Parent and ParentEvent, and Checked and
				// CheckedEvent split the same way.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (_members.StaticFields.GetObjectValue ("SelectedIndex.Ljava/lang/CharSequence;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordelix.mvvm.constants']/class[@name='BindableMemberConstant']/field[@name='SelectedIndexEvent']"
		[global::Android.Runtime.Register ("SelectedIndexEvent")]
		public static global::Java.Lang.ICharSequence SelectedIndexEvent {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (_members.StaticFields.GetObjectValue ("SelectedIndexEvent.Ljava/lang/CharSequence;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordelix.mvvm.constants']/class[@name='BindableMemberConstant']/field[@name='Text']"
		[global::Android.Runtime.Register ("Text")]
		public static global::Java.Lang.ICharSequence Text {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (_members.StaticFields.GetObjectValue ("Text.Ljava/lang/CharSequence;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordelix.mvvm.constants']/class[@name='BindableMemberConstant']/field[@name='TextEvent']"
		[global::Android.Runtime.Register ("TextEvent")]
		public static global::Java.Lang.ICharSequence TextEvent {
			get {
				// To add a field, copy this shape and put the new name in both the Register
				// attribute and the lookup string; nothing in the code ties those two together.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (_members.StaticFields.GetObjectValue ("TextEvent.Ljava/lang/CharSequence;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// new hides the class_ref inherited from Java.Lang.Object, so lookups through this type
		/// resolve to this Java class; the handle comes from _members, the same table the field
		/// reads use.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsableAttribute (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning _members makes the base Java.Lang.Object route its own lookups through
			// this class's JNI class instead of java.lang.Object.
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsableAttribute (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Both threshold members read from _members, so the Java class handle here and the
			// managed type below always describe the same binding.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsableAttribute (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes that
		/// reference over. Being internal, it is not open to callers outside the assembly.
		/// </summary>
		internal BindableMemberConstant (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Pairs the JNI class name with the managed type. Every property above reads through it,
		/// and as a static readonly initializer it is set before any of them can run.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordelix/mvvm/constants/BindableMemberConstant", typeof (BindableMemberConstant));
	}
}
