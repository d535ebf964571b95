/*
 * Wraps a Java BlockFormatter$QuoteStyle object built from seven values: background, color,
 * background alpha (the only float), margin, padding, width and vertical padding. The constructor
 * and Copy send them to Java in exactly that order. The getters are declared in a different order,
 * with QuoteBackgroundAlpha ahead of QuoteColor, so argument lists should follow the constructor
 * parameters and not the property list. Every getter and Component1 to Component7 makes a JNI call
 * found through the shared _members table, and nothing but the Java reference is kept in C#.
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

// Metadata.xml XPath class reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.QuoteStyle']"
namespace Org.Eldevan.Aztec.Formatting {
  public sealed partial class BlockFormatter {
    // Metadata.xml XPath class reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.QuoteStyle']"
    [global::Android.Runtime.Register ("org/eldevan/aztec/formatting/BlockFormatter$QuoteStyle", DoNotGenerateAcw=true)]
    public sealed partial class QuoteStyle : global::Java.Lang.Object {
      /// <summary>
      /// Raw handle of the Java class resolved by _members.
      /// </summary>
      internal static new IntPtr class_ref {
        get {
          return _members.JniPeerType.PeerReference.Handle;
        }
      }

      /// <summary>
      /// Gives the base Java.Lang.Object this class's own lookup table, not the one for
      /// BlockFormatter.
      /// </summary>
      public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get { return _members; }
      }
      /// <summary>
      /// ThresholdClass and ThresholdType report the same class handle and managed type that
      /// _members holds.
      /// </summary>
      protected override IntPtr ThresholdClass {
        get { return _members.JniPeerType.PeerReference.Handle; }
      }

      protected override global::System.Type ThresholdType {
        get { return _members.ManagedPeerType; }
      }
      /// <summary>
      /// The JNI name must match the Java class exactly, "$" included, since every lookup in this
      /// class resolves against it.
      /// </summary>
      static readonly JniPeerMembers _members =
          new XAPeerMembers ("org/eldevan/aztec/formatting/BlockFormatter$QuoteStyle", typeof (global::Org.Eldevan.Aztec.Formatting.BlockFormatter.QuoteStyle));

      /// <summary>
      /// Wraps an existing Java reference, as GetObject does with the value returned by Copy.
      /// </summary>
      internal QuoteStyle (IntPtr javaReference, JniHandleOwnership transfer)
      : base (javaReference, transfer)
      {
      }
      // Metadata.xml XPath constructor reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.QuoteStyle']/constructor[@name='BlockFormatter.QuoteStyle' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='float'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
      [Register (".ctor", "(IIFIIII)V", "")]
      public unsafe QuoteStyle (int quoteBackground, int quoteColor, float quoteBackgroundAlpha, int quoteMargin, int quotePadding, int quoteWidth, int verticalPadding) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
      {
        // Skips creation when a Java object is already attached.
        if (Handle != IntPtr.Zero)
          return;

        // In "(IIFIIII)V" slot 1 is quoteColor and slot 2 the float alpha. Filling slots in getter
        // order would put the alpha where Java expects an int and the color where it expects an F.
        // The last four slots are all ints, so swapping any of them still matches the signature.
        JniArgumentValue* __args = stackalloc JniArgumentValue [7];
        __args [0] = new JniArgumentValue (quoteBackground);
        __args [1] = new JniArgumentValue (quoteColor);
        __args [2] = new JniArgumentValue (quoteBackgroundAlpha);
        __args [3] = new JniArgumentValue (quoteMargin);
        __args [4] = new JniArgumentValue (quotePadding);
        __args [5] = new JniArgumentValue (quoteWidth);
        __args [6] = new JniArgumentValue (verticalPadding);
        // StartCreateInstance begins the object and SetHandle attaches its local reference before
        // FinishCreateInstance completes the constructor call with the same seven arguments.
        var __r = _members.InstanceMethods.StartCreateInstance ("(IIFIIII)V", this.GetType (), __args);
        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance ("(IIFIIII)V", this, __args);
      }


      // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.QuoteStyle']/method[@name='getQuoteBackground' and count(parameter)=0]"
      public unsafe int QuoteBackground {
        [Register ("getQuoteBackground", "()I", "")]
        get {
          // One nonvirtual JNI call per read; no value is kept in C#.
          var __id = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getQuoteBackground.()I", this, null);
          return __id;
        }
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.QuoteStyle']/method[@name='getQuoteBackgroundAlpha' and count(parameter)=0]"
      public unsafe float QuoteBackgroundAlpha {
        [Register ("getQuoteBackgroundAlpha", "()F", "")]
        get {
          // Uses the float call to match the "()F" return type; every other getter here is an
          // Int32 call.
          var __id = _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getQuoteBackgroundAlpha.()F", this, null);
          return __id;
        }
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.QuoteStyle']/method[@name='getQuoteColor' and count(parameter)=0]"
      public unsafe int QuoteColor {
        [Register ("getQuoteColor", "()I", "")]
        get {
          var __id = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getQuoteColor.()I", this, null);
          return __id;
        }
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.QuoteStyle']/method[@name='getQuoteMargin' and count(parameter)=0]"
      public unsafe int QuoteMargin {
        [Register ("getQuoteMargin", "()I", "")]
        get {
          var __id = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getQuoteMargin.()I", this, null);
          return __id;
        }
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.QuoteStyle']/method[@name='getQuotePadding' and count(parameter)=0]"
      public unsafe int QuotePadding {
        [Register ("getQuotePadding", "()I", "")]
        get {
          var __id = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getQuotePadding.()I", this, null);
          return __id;
        }
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.QuoteStyle']/method[@name='getQuoteWidth' and count(parameter)=0]"
      public unsafe int QuoteWidth {
        [Register ("getQuoteWidth", "()I", "")]
        get {
          var __id = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getQuoteWidth.()I", this, null);
          return __id;
        }
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.QuoteStyle']/method[@name='getVerticalPadding' and count(parameter)=0]"
      public unsafe int VerticalPadding {
        [Register ("getVerticalPadding", "()I", "")]
        get {
          var __id = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getVerticalPadding.()I", this, null);
          return __id;
        }
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.QuoteStyle']/method[@name='component1' and count(parameter)=0]"
      [Register ("component1", "()I", "")]
      public unsafe int Component1 ()
      {
        // Component1 to Component7 are named by position. Six of them return "()I", so types only
        // single out Component3.
        var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("component1.()I", this, null);
        return __rm;
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.QuoteStyle']/method[@name='component2' and count(parameter)=0]"
      [Register ("component2", "()I", "")]
      public unsafe int Component2 ()
      {
        var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("component2.()I", this, null);
        return __rm;
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.QuoteStyle']/method[@name='component3' and count(parameter)=0]"
      [Register ("component3", "()F", "")]
      public unsafe float Component3 ()
      {
        // The only "()F" component, at position three: the same position as the only float in the
        // constructor signature.
        var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod ("component3.()F", this, null);
        return __rm;
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.QuoteStyle']/method[@name='component4' and count(parameter)=0]"
      [Register ("component4", "()I", "")]
      public unsafe int Component4 ()
      {
        var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("component4.()I", this, null);
        return __rm;
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.QuoteStyle']/method[@name='component5' and count(parameter)=0]"
      [Register ("component5", "()I", "")]
      public unsafe int Component5 ()
      {
        var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("component5.()I", this, null);
        return __rm;
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.QuoteStyle']/method[@name='component6' and count(parameter)=0]"
      [Register ("component6", "()I", "")]
      public unsafe int Component6 ()
      {
        var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("component6.()I", this, null);
        return __rm;
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.QuoteStyle']/method[@name='component7' and count(parameter)=0]"
      [Register ("component7", "()I", "")]
      public unsafe int Component7 ()
      {
        var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("component7.()I", this, null);
        return __rm;
      }

      // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter.QuoteStyle']/method[@name='copy' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='float'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int']]"
      [Register ("copy", "(IIFIIII)Lorg/eldevan/aztec/formatting/BlockFormatter$QuoteStyle;", "")]
      public unsafe global::Org.Eldevan.Aztec.Formatting.BlockFormatter.QuoteStyle Copy (int quoteBackground, int quoteColor, float quoteBackgroundAlpha, int quoteMargin, int quotePadding, int quoteWidth, int verticalPadding)
      {
        // Same seven values and order as the constructor, with the float in slot 2. For example,
        // to send a width of 4 with the current values of the rest: Copy(QuoteBackground,
        // QuoteColor, QuoteBackgroundAlpha, QuoteMargin, QuotePadding, 4, VerticalPadding).
        JniArgumentValue* __args = stackalloc JniArgumentValue [7];
        __args [0] = new JniArgumentValue (quoteBackground);
        __args [1] = new JniArgumentValue (quoteColor);
        __args [2] = new JniArgumentValue (quoteBackgroundAlpha);
        __args [3] = new JniArgumentValue (quoteMargin);
        __args [4] = new JniArgumentValue (quotePadding);
        __args [5] = new JniArgumentValue (quoteWidth);
        __args [6] = new JniArgumentValue (verticalPadding);
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(IIFIIII)Lorg/eldevan/aztec/formatting/BlockFormatter$QuoteStyle;", this, __args);
        // The returned local reference goes to a new QuoteStyle wrapper through TransferLocalRef.
        return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Formatting.BlockFormatter.QuoteStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }

    }
  }
}
