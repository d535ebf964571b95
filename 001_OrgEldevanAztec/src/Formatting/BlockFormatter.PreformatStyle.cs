/*
 * Wraps a Java BlockFormatter$PreformatStyle object built from four values: a background int, a
 * background alpha float, a color int and a vertical padding int. The constructor, the four
 * getters, Component1 to Component4 and Copy all reach Java through the _members table. The single
 * float travels as a JNI float, which is why each signature that carries it has "F" in second
 * place and why its readers use Single calls rather than Int32 ones.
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

// Metadata.xml XPath class reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.PreformatStyle']"
namespace Org.Eldevan.Aztec.Formatting {
  public sealed partial class BlockFormatter {
    // Metadata.xml XPath class reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.PreformatStyle']"
    [global::Android.Runtime.Register ("org/eldevan/aztec/formatting/BlockFormatter$PreformatStyle", DoNotGenerateAcw=true)]
    public sealed partial class PreformatStyle : global::Java.Lang.Object {
      /// <summary>
      /// Raw handle of the Java class resolved by _members.
      /// </summary>
      internal static new IntPtr class_ref {
        get {
          return _members.JniPeerType.PeerReference.Handle;
        }
      }

      /// <summary>
      /// Gives the base Java.Lang.Object this class's own lookup table for finding the Java class
      /// and methods.
      /// </summary>
      public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get { return _members; }
      }
      /// <summary>
      /// These two report to the base peer code the same class handle and managed type that
      /// _members holds.
      /// </summary>
      protected override IntPtr ThresholdClass {
        get { return _members.JniPeerType.PeerReference.Handle; }
      }

      protected override global::System.Type ThresholdType {
        get { return _members.ManagedPeerType; }
      }
      /// <summary>
      /// The JNI name must match the Java class exactly, since every member lookup below resolves
      /// against it.
      /// </summary>
      static readonly JniPeerMembers _members =
          new XAPeerMembers ("org/eldevan/aztec/formatting/BlockFormatter$PreformatStyle", typeof (global::Org.Eldevan.Aztec.Formatting.BlockFormatter.PreformatStyle));

      /// <summary>
      /// Wraps an existing Java reference, as GetObject does with the result of Copy.
      /// </summary>
      internal PreformatStyle (IntPtr javaReference, JniHandleOwnership transfer)
      : base (javaReference, transfer)
      {
      }
      // Metadata.xml XPath constructor reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.PreformatStyle']/constructor[@name='BlockFormatter.PreformatStyle' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
      [Register (".ctor", "(IFII)V", "")]
      public unsafe PreformatStyle (int preformatBackground, float preformatBackgroundAlpha, int preformatColor, int verticalPadding) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
      {
        // Skips creation when a Java object is already attached.
        if (Handle != IntPtr.Zero)
          return;

        // The alpha must stay in slot 1, where "(IFII)V" expects an F; the float overload of
        // JniArgumentValue stores it as a JNI float. An int placed there would be read by Java as
        // a float.
        JniArgumentValue* __args = stackalloc JniArgumentValue [4];
        __args [0] = new JniArgumentValue (preformatBackground);
        __args [1] = new JniArgumentValue (preformatBackgroundAlpha);
        __args [2] = new JniArgumentValue (preformatColor);
        __args [3] = new JniArgumentValue (verticalPadding);
        // StartCreateInstance begins the object and SetHandle attaches its local reference before
        // FinishCreateInstance completes the constructor call.
        var __r = _members.InstanceMethods.StartCreateInstance ("(IFII)V", this.GetType (), __args);
        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance ("(IFII)V", this, __args);
      }


      // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.PreformatStyle']/method[@name='getPreformatBackground' and count(parameter)=0]"
      public unsafe int PreformatBackground {
        [Register ("getPreformatBackground", "()I", "")]
        get {
          // One nonvirtual JNI call per read; the value is not stored in C#.
          var __id = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getPreformatBackground.()I", this, null);
          return __id;
        }
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.PreformatStyle']/method[@name='getPreformatBackgroundAlpha' and count(parameter)=0]"
      public unsafe float PreformatBackgroundAlpha {
        [Register ("getPreformatBackgroundAlpha", "()F", "")]
        get {
          // InvokeNonvirtualSingleMethod is the float counterpart of the Int32 calls, matching the
          // "()F" return type.
          var __id = _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getPreformatBackgroundAlpha.()F", this, null);
          return __id;
        }
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.PreformatStyle']/method[@name='getPreformatColor' and count(parameter)=0]"
      public unsafe int PreformatColor {
        [Register ("getPreformatColor", "()I", "")]
        get {
          var __id = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getPreformatColor.()I", this, null);
          return __id;
        }
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.PreformatStyle']/method[@name='getVerticalPadding' and count(parameter)=0]"
      public unsafe int VerticalPadding {
        [Register ("getVerticalPadding", "()I", "")]
        get {
          var __id = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getVerticalPadding.()I", this, null);
          return __id;
        }
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.PreformatStyle']/method[@name='component1' and count(parameter)=0]"
      [Register ("component1", "()I", "")]
      public unsafe int Component1 ()
      {
        // Component1 to Component4 are named by position. Only Component2 returns "()F", the same
        // position as the only float constructor parameter, preformatBackgroundAlpha.
        var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("component1.()I", this, null);
        return __rm;
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.PreformatStyle']/method[@name='component2' and count(parameter)=0]"
      [Register ("component2", "()F", "")]
      public unsafe float Component2 ()
      {
        // Read with the float call, since the Java method returns "F".
        var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod ("component2.()F", this, null);
        return __rm;
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.PreformatStyle']/method[@name='component3' and count(parameter)=0]"
      [Register ("component3", "()I", "")]
      public unsafe int Component3 ()
      {
        var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("component3.()I", this, null);
        return __rm;
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.PreformatStyle']/method[@name='component4' and count(parameter)=0]"
      [Register ("component4", "()I", "")]
      public unsafe int Component4 ()
      {
        var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("component4.()I", this, null);
        return __rm;
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.PreformatStyle']/method[@name='copy' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
      [Register ("copy", "(IFII)Lorg/eldevan/aztec/formatting/BlockFormatter$PreformatStyle;", "")]
      public unsafe global::Org.Eldevan.Aztec.Formatting.BlockFormatter.PreformatStyle Copy (int preformatBackground, float preformatBackgroundAlpha, int preformatColor, int verticalPadding)
      {
        // Takes the same four values in the same order as the constructor, float in slot 1. For
        // example, to send an alpha of 0.5f with the current values of the rest:
        // Copy(PreformatBackground, 0.5f, PreformatColor, VerticalPadding).
        JniArgumentValue* __args = stackalloc JniArgumentValue [4];
        __args [0] = new JniArgumentValue (preformatBackground);
        __args [1] = new JniArgumentValue (preformatBackgroundAlpha);
        __args [2] = new JniArgumentValue (preformatColor);
        __args [3] = new JniArgumentValue (verticalPadding);
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(IFII)Lorg/eldevan/aztec/formatting/BlockFormatter$PreformatStyle;", this, __args);
        // The returned local reference goes to a new PreformatStyle wrapper through
        // TransferLocalRef.
        return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Formatting.BlockFormatter.PreformatStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }

    }
  }
}
