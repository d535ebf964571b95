/*
 * Wraps a Java BlockFormatter$ListStyle object built from five ints: indicator color, margin,
 * padding and width, and a vertical padding. The constructor sends them to Java in that order. The
 * five getters and Component1 to Component5 read values back through JNI calls found in the shared
 * _members table, and Copy asks Java for another ListStyle, given a full set of five values. C#
 * keeps only the Java reference, so reading all five properties makes five separate JNI calls.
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

// Metadata.xml XPath class reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.ListStyle']"
namespace Org.Eldevan.Aztec.Formatting {
  public sealed partial class BlockFormatter {
    // Metadata.xml XPath class reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.ListStyle']"
    [global::Android.Runtime.Register ("org/eldevan/aztec/formatting/BlockFormatter$ListStyle", DoNotGenerateAcw=true)]
    public sealed partial class ListStyle : global::Java.Lang.Object {
      /// <summary>
      /// Raw handle of the Java class resolved by _members.
      /// </summary>
      internal static new IntPtr class_ref {
        get {
          return _members.JniPeerType.PeerReference.Handle;
        }
      }

      /// <summary>
      /// The base Java.Lang.Object looks up this wrapper's class and members here, so it must
      /// return this class's own table and not one belonging to BlockFormatter.
      /// </summary>
      public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get { return _members; }
      }
      /// <summary>
      /// ThresholdClass and ThresholdType hand the base peer code the same class handle and managed
      /// type that _members already holds.
      /// </summary>
      protected override IntPtr ThresholdClass {
        get { return _members.JniPeerType.PeerReference.Handle; }
      }

      protected override global::System.Type ThresholdType {
        get { return _members.ManagedPeerType; }
      }
      /// <summary>
      /// Every lookup in this class resolves against this JNI name, so it must match the Java class
      /// exactly, including the "$" for the nested class.
      /// </summary>
      static readonly JniPeerMembers _members =
          new XAPeerMembers ("org/eldevan/aztec/formatting/BlockFormatter$ListStyle", typeof (global::Org.Eldevan.Aztec.Formatting.BlockFormatter.ListStyle));

      /// <summary>
      /// Wraps an existing Java reference, as GetObject does for the value returned by Copy.
      /// </summary>
      internal ListStyle (IntPtr javaReference, JniHandleOwnership transfer)
      : base (javaReference, transfer)
      {
      }
      // Metadata.xml XPath constructor reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.ListStyle']/constructor[@name='BlockFormatter.ListStyle' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
      [Register (".ctor", "(IIIII)V", "")]
      public unsafe ListStyle (int indicatorColor, int indicatorMargin, int indicatorPadding, int indicatorWidth, int verticalPadding) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
      {
        // Skips creation when a Java object is already attached to this wrapper.
        if (Handle != IntPtr.Zero)
          return;

        // Each slot must hold the Java parameter at the same position. All five are ints, so two
        // swapped slots, say margin and padding, still match "(IIIII)V", and no signature check
        // would catch the mistake.
        JniArgumentValue* __args = stackalloc JniArgumentValue [5];
        __args [0] = new JniArgumentValue (indicatorColor);
        __args [1] = new JniArgumentValue (indicatorMargin);
        __args [2] = new JniArgumentValue (indicatorPadding);
        __args [3] = new JniArgumentValue (indicatorWidth);
        __args [4] = new JniArgumentValue (verticalPadding);
        // StartCreateInstance begins the object and SetHandle attaches its local reference before
        // FinishCreateInstance completes the constructor call with the same five arguments.
        var __r = _members.InstanceMethods.StartCreateInstance ("(IIIII)V", this.GetType (), __args);
        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance ("(IIIII)V", this, __args);
      }


      // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.ListStyle']/method[@name='getIndicatorColor' and count(parameter)=0]"
      public unsafe int IndicatorColor {
        [Register ("getIndicatorColor", "()I", "")]
        get {
          // Every getter in this class makes one nonvirtual JNI call per access and keeps no copy
          // in C#.
          var __id = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getIndicatorColor.()I", this, null);
          return __id;
        }
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.ListStyle']/method[@name='getIndicatorMargin' and count(parameter)=0]"
      public unsafe int IndicatorMargin {
        [Register ("getIndicatorMargin", "()I", "")]
        get {
          var __id = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getIndicatorMargin.()I", this, null);
          return __id;
        }
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.ListStyle']/method[@name='getIndicatorPadding' and count(parameter)=0]"
      public unsafe int IndicatorPadding {
        [Register ("getIndicatorPadding", "()I", "")]
        get {
          var __id = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getIndicatorPadding.()I", this, null);
          return __id;
        }
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.ListStyle']/method[@name='getIndicatorWidth' and count(parameter)=0]"
      public unsafe int IndicatorWidth {
        [Register ("getIndicatorWidth", "()I", "")]
        get {
          var __id = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getIndicatorWidth.()I", this, null);
          return __id;
        }
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.ListStyle']/method[@name='getVerticalPadding' and count(parameter)=0]"
      public unsafe int VerticalPadding {
        [Register ("getVerticalPadding", "()I", "")]
        get {
          var __id = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getVerticalPadding.()I", this, null);
          return __id;
        }
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.ListStyle']/method[@name='component1' and count(parameter)=0]"
      [Register ("component1", "()I", "")]
      public unsafe int Component1 ()
      {
        // Component1 to Component5 are named only by position. All five return "()I", like the
        // five getters, so their types give no check on which stored value each one returns.
        var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("component1.()I", this, null);
        return __rm;
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.ListStyle']/method[@name='component2' and count(parameter)=0]"
      [Register ("component2", "()I", "")]
      public unsafe int Component2 ()
      {
        var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("component2.()I", this, null);
        return __rm;
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.ListStyle']/method[@name='component3' and count(parameter)=0]"
      [Register ("component3", "()I", "")]
      public unsafe int Component3 ()
      {
        var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("component3.()I", this, null);
        return __rm;
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.ListStyle']/method[@name='component4' and count(parameter)=0]"
      [Register ("component4", "()I", "")]
      public unsafe int Component4 ()
      {
        var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("component4.()I", this, null);
        return __rm;
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.ListStyle']/method[@name='component5' and count(parameter)=0]"
      [Register ("component5", "()I", "")]
      public unsafe int Component5 ()
      {
        var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("component5.()I", this, null);
        return __rm;
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.ListStyle']/method[@name='copy' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
      [Register ("copy", "(IIIII)Lorg/eldevan/aztec/formatting/BlockFormatter$ListStyle;", "")]
      public unsafe global::Org.Eldevan.Aztec.Formatting.BlockFormatter.ListStyle Copy (int indicatorColor, int indicatorMargin, int indicatorPadding, int indicatorWidth, int verticalPadding)
      {
        // Uses the same five-int layout and order as the constructor, and every value must be
        // supplied. For example, to send a width of 12 together with the current values of the
        // other four: Copy(IndicatorColor, IndicatorMargin, IndicatorPadding, 12,
        // VerticalPadding).
        JniArgumentValue* __args = stackalloc JniArgumentValue [5];
        __args [0] = new JniArgumentValue (indicatorColor);
        __args [1] = new JniArgumentValue (indicatorMargin);
        __args [2] = new JniArgumentValue (indicatorPadding);
        __args [3] = new JniArgumentValue (indicatorWidth);
        __args [4] = new JniArgumentValue (verticalPadding);
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(IIIII)Lorg/eldevan/aztec/formatting/BlockFormatter$ListStyle;", this, __args);
        // The returned local reference goes to a new ListStyle wrapper through TransferLocalRef,
        // so nothing is deleted here.
        return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Formatting.BlockFormatter.ListStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }

    }
  }
}
