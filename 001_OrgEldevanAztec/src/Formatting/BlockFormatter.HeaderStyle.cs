/*
 * Wraps a Java object of the nested class BlockFormatter$HeaderStyle, which holds one int, a
 * vertical padding, and makes it available to C#. The static _members table ties the JNI class
 * name to this managed type. The constructor, the getter, Component1 and Copy each find a Java
 * member in that table by a "name.signature" key and call it. Only the Java reference lives on the
 * managed side, so each read is a fresh call across JNI.
 */
using System;
using System.Runtime.CompilerServices;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Lang;
using Org.Eldevan.Aztec;
using Org.Eldevan.Aztec.Spans;

// Metadata.xml XPath class reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.HeaderStyle']"
namespace Org.Eldevan.Aztec.Formatting {
  public sealed partial class BlockFormatter {
    // Metadata.xml XPath class reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.HeaderStyle']"
    [global::Android.Runtime.Register ("org/eldevan/aztec/formatting/BlockFormatter$HeaderStyle", DoNotGenerateAcw=true)]
    public sealed partial class HeaderStyle : global::Java.Lang.Object {
      /// <summary>
      /// Raw handle of the Java class that _members resolved, for code that needs the class
      /// reference itself.
      /// </summary>
      internal static new IntPtr class_ref {
        get {
          return _members.JniPeerType.PeerReference.Handle;
        }
      }

      public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get { return _members; }
      }
      protected override IntPtr ThresholdClass {
        get { return _members.JniPeerType.PeerReference.Handle; }
      }

      protected override global::System.Type ThresholdType {
        get { return _members.ManagedPeerType; }
      }
      /// <summary>
      /// All lookups below resolve against this name, so it must match the Java class exactly; the
      /// "$" is how JNI writes a nested class.
      /// </summary>
      static readonly JniPeerMembers _members =
          new XAPeerMembers ("org/eldevan/aztec/formatting/BlockFormatter$HeaderStyle", typeof (global::Org.Eldevan.Aztec.Formatting.BlockFormatter.HeaderStyle));

      /// <summary>
      /// Wraps a Java reference that already exists, as GetObject does with the result of Copy;
      /// transfer says whether this wrapper takes over that reference.
      /// </summary>
      internal HeaderStyle (IntPtr javaReference, JniHandleOwnership transfer)
      : base (javaReference, transfer)
      {
      }
      // Metadata.xml XPath constructor reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.HeaderStyle']/constructor[@name='BlockFormatter.HeaderStyle' and count(parameter)=1 and parameter[1][@type='int']]"
      [Register (".ctor", "(I)V", "")]
      public unsafe HeaderStyle (int verticalPadding) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
      {
        // A nonzero handle means a Java object is already attached, and creating another one would
        // leave this wrapper bound to a second, different object.
        if (Handle != IntPtr.Zero)
          return;

        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (verticalPadding);
        // "(I)V" means one int in and void out. Creation is split so that SetHandle attaches the
        // new local reference to this wrapper before FinishCreateInstance completes the
        // constructor call.
        var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", this.GetType (), __args);
        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
      }


      // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.HeaderStyle']/method[@name='getVerticalPadding' and count(parameter)=0]"
      public unsafe int VerticalPadding {
        [Register ("getVerticalPadding", "()I", "")]
        get {
          // Nonvirtual invocation runs HeaderStyle's own getVerticalPadding and skips any override
          // in a Java subclass.
          var __id = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getVerticalPadding.()I", this, null);
          return __id;
        }
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.HeaderStyle']/method[@name='component1' and count(parameter)=0]"
      [Register ("component1", "()I", "")]
      public unsafe int Component1 ()
      {
        // The "()I" return type matches the type of the constructor's only parameter,
        // verticalPadding.
        var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("component1.()I", this, null);
        return __rm;
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.HeaderStyle']/method[@name='copy' and count(parameter)=1 and parameter[1][@type='int']]"
      [Register ("copy", "(I)Lorg/eldevan/aztec/formatting/BlockFormatter$HeaderStyle;", "")]
      public unsafe global::Org.Eldevan.Aztec.Formatting.BlockFormatter.HeaderStyle Copy (int verticalPadding)
      {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (verticalPadding);
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(I)Lorg/eldevan/aztec/formatting/BlockFormatter$HeaderStyle;", this, __args);
        // TransferLocalRef hands the returned local reference to the new wrapper, so this method
        // does not delete it.
        return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Formatting.BlockFormatter.HeaderStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }

    }
  }
}
