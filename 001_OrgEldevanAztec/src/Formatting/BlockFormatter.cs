/*
 * Gives C# code access to the Java BlockFormatter, a subclass of AztecFormatter whose methods,
 * judged by their Java names, apply, test, switch, toggle and remove block styles and text
 * alignment. An instance is built from an AztecText editor, one each of ListStyle, QuoteStyle,
 * HeaderStyle and PreformatStyle, and an AlignmentRendering. Every other method packs its
 * arguments into a stack array, calls the Java method whose "name.signature" key it passes to
 * _members, and returns the Java result, wrapped when it is an object. Object arguments travel as
 * raw handles, with null sent as IntPtr.Zero, and the wrappers are kept reachable until the call
 * returns. Methods with no range argument, such as ToggleQuote, leave the choice of text to Java.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Lang;
using Java.Util;
using Org.Eldevan.Aztec;
using Org.Eldevan.Aztec.Spans;

// Metadata.xml XPath class reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter']"
namespace Org.Eldevan.Aztec.Formatting {
  // Metadata.xml XPath class reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter']"
  [global::Android.Runtime.Register ("org/eldevan/aztec/formatting/BlockFormatter", DoNotGenerateAcw=true)]
  public sealed partial class BlockFormatter : global::Org.Eldevan.Aztec.Formatting.AztecFormatter {
    /// <summary>
    /// Raw handle of the Java BlockFormatter class resolved by _members.
    /// </summary>
    internal static new IntPtr class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    /// <summary>
    /// Overrides the AztecFormatter table, so the base class code resolves members against
    /// BlockFormatter's own class.
    /// </summary>
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get { return _members; }
    }
    /// <summary>
    /// These two report to the base peer code the same class handle and managed type that _members
    /// holds.
    /// </summary>
    protected override IntPtr ThresholdClass {
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

    protected override global::System.Type ThresholdType {
      get { return _members.ManagedPeerType; }
    }
    /// <summary>
    /// Every lookup key in this class resolves against this JNI class name, which must match the
    /// Java class exactly.
    /// </summary>
    static readonly JniPeerMembers _members =
        new XAPeerMembers ("org/eldevan/aztec/formatting/BlockFormatter", typeof (global::Org.Eldevan.Aztec.Formatting.BlockFormatter));

    /// <summary>
    /// Wraps an existing Java reference; transfer says whether this wrapper takes over ownership of
    /// it.
    /// </summary>
    internal BlockFormatter (IntPtr javaReference, JniHandleOwnership transfer)
                    : base (javaReference, transfer)
    {
    }

    // Metadata.xml XPath constructor reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter']/constructor[@name='BlockFormatter' and count(parameter)=6 and parameter[1][@type='org.eldevan.aztec.AztecText'] and parameter[2][@type='org.eldevan.aztec.formatting.BlockFormatter.ListStyle'] and parameter[3][@type='org.eldevan.aztec.formatting.BlockFormatter.QuoteStyle'] and parameter[4][@type='org.eldevan.aztec.formatting.BlockFormatter.HeaderStyle'] and parameter[5][@type='org.eldevan.aztec.formatting.BlockFormatter.PreformatStyle'] and parameter[6][@type='org.eldevan.aztec.AlignmentRendering']]"
    [Register (".ctor", "(Lorg/eldevan/aztec/AztecText;Lorg/eldevan/aztec/formatting/BlockFormatter$ListStyle;Lorg/eldevan/aztec/formatting/BlockFormatter$QuoteStyle;Lorg/eldevan/aztec/formatting/BlockFormatter$HeaderStyle;Lorg/eldevan/aztec/formatting/BlockFormatter$PreformatStyle;Lorg/eldevan/aztec/AlignmentRendering;)V", "")]
    public unsafe BlockFormatter (global::Org.Eldevan.Aztec.AztecText editor, global::Org.Eldevan.Aztec.Formatting.BlockFormatter.ListStyle listStyle, global::Org.Eldevan.Aztec.Formatting.BlockFormatter.QuoteStyle quoteStyle, global::Org.Eldevan.Aztec.Formatting.BlockFormatter.HeaderStyle headerStyle, global::Org.Eldevan.Aztec.Formatting.BlockFormatter.PreformatStyle preformatStyle, global::Org.Eldevan.Aztec.AlignmentRendering alignmentRendering) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // Skips creation when a Java object is already attached.
        if (Handle != IntPtr.Zero)
            return;

        // The finally block runs even if Java throws. The handles copied into __args are plain
        // IntPtr values and do not keep their wrappers reachable by themselves.
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [6];
            // A null argument becomes IntPtr.Zero and reaches Java as null. Nothing here rejects
            // it, so whether null is accepted is up to the Java constructor.
            __args [0] = new JniArgumentValue ((editor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editor).Handle);
            __args [1] = new JniArgumentValue ((listStyle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listStyle).Handle);
            __args [2] = new JniArgumentValue ((quoteStyle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) quoteStyle).Handle);
            __args [3] = new JniArgumentValue ((headerStyle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) headerStyle).Handle);
            __args [4] = new JniArgumentValue ((preformatStyle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) preformatStyle).Handle);
            __args [5] = new JniArgumentValue ((alignmentRendering == null) ? IntPtr.Zero : ((global::Java.Lang.Object) alignmentRendering).Handle);
            // The signature lists the six object types in the same order as the __args slots.
            // SetHandle attaches the new reference between the start and finish of the constructor
            // call.
            var __r = _members.InstanceMethods.StartCreateInstance ("(Lorg/eldevan/aztec/AztecText;Lorg/eldevan/aztec/formatting/BlockFormatter$ListStyle;Lorg/eldevan/aztec/formatting/BlockFormatter$QuoteStyle;Lorg/eldevan/aztec/formatting/BlockFormatter$HeaderStyle;Lorg/eldevan/aztec/formatting/BlockFormatter$PreformatStyle;Lorg/eldevan/aztec/AlignmentRendering;)V", this.GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Lorg/eldevan/aztec/AztecText;Lorg/eldevan/aztec/formatting/BlockFormatter$ListStyle;Lorg/eldevan/aztec/formatting/BlockFormatter$QuoteStyle;Lorg/eldevan/aztec/formatting/BlockFormatter$HeaderStyle;Lorg/eldevan/aztec/formatting/BlockFormatter$PreformatStyle;Lorg/eldevan/aztec/AlignmentRendering;)V", this, __args);
        } finally {
            // Keeps each wrapper reachable until the Java constructor has returned, so a wrapper
            // cannot be collected while Java is still using its handle.
            global::System.GC.KeepAlive (editor);
            global::System.GC.KeepAlive (listStyle);
            global::System.GC.KeepAlive (quoteStyle);
            global::System.GC.KeepAlive (headerStyle);
            global::System.GC.KeepAlive (preformatStyle);
            global::System.GC.KeepAlive (alignmentRendering);
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter']/method[@name='applyBlockStyle' and count(parameter)=3 and parameter[1][@type='org.eldevan.aztec.ITextFormat'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
    [Register ("applyBlockStyle", "(Lorg/eldevan/aztec/ITextFormat;II)V", "")]
    public unsafe void ApplyBlockStyle (global::Org.Eldevan.Aztec.ITextFormat blockElementType, int start, int end)
    {
        // Forwards the format and the start and end offsets as they are. No range check happens in
        // C#, so a call with start 10 and end 4 reaches Java unchanged.
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (blockElementType == null ? IntPtr.Zero : ((global::Java.Lang.Object) blockElementType).Handle);
            __args [1] = new JniArgumentValue (start);
            __args [2] = new JniArgumentValue (end);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("applyBlockStyle.(Lorg/eldevan/aztec/ITextFormat;II)V", this, __args);
        } finally {
            // Keeps the format wrapper reachable through the call; the same pattern follows every
            // object argument below.
            global::System.GC.KeepAlive (blockElementType);
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter']/method[@name='applyTextAlignment' and count(parameter)=3 and parameter[1][@type='org.eldevan.aztec.ITextFormat'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
    [Register ("applyTextAlignment", "(Lorg/eldevan/aztec/ITextFormat;II)V", "")]
    public unsafe void ApplyTextAlignment (global::Org.Eldevan.Aztec.ITextFormat textFormat, int start, int end)
    {
        // Same shape as ApplyBlockStyle, one ITextFormat and two ints with a void return; only the
        // Java method name in the key differs.
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (textFormat == null ? IntPtr.Zero : ((global::Java.Lang.Object) textFormat).Handle);
            __args [1] = new JniArgumentValue (start);
            __args [2] = new JniArgumentValue (end);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("applyTextAlignment.(Lorg/eldevan/aztec/ITextFormat;II)V", this, __args);
        } finally {
            global::System.GC.KeepAlive (textFormat);
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter']/method[@name='containsAlignment' and count(parameter)=3 and parameter[1][@type='org.eldevan.aztec.ITextFormat'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
    [Register ("containsAlignment", "(Lorg/eldevan/aztec/ITextFormat;II)Z", "")]
    public unsafe bool ContainsAlignment (global::Org.Eldevan.Aztec.ITextFormat textFormat, int selStart, int selEnd)
    {
        // The Java boolean, "Z" in the signature, comes back as a C# bool and is returned
        // directly.
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (textFormat == null ? IntPtr.Zero : ((global::Java.Lang.Object) textFormat).Handle);
            __args [1] = new JniArgumentValue (selStart);
            __args [2] = new JniArgumentValue (selEnd);
            var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("containsAlignment.(Lorg/eldevan/aztec/ITextFormat;II)Z", this, __args);
            return __rm;
        } finally {
            global::System.GC.KeepAlive (textFormat);
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter']/method[@name='containsBlockElement' and count(parameter)=4 and parameter[1][@type='org.eldevan.aztec.ITextFormat'] and parameter[2][@type='int'] and parameter[3][@type='android.text.Editable'] and parameter[4][@type='int']]"
    [Register ("containsBlockElement", "(Lorg/eldevan/aztec/ITextFormat;ILandroid/text/Editable;I)Z", "")]
    public unsafe bool ContainsBlockElement (global::Org.Eldevan.Aztec.ITextFormat textFormat, int index, global::Android.Text.IEditable text, int nestingLevel)
    {
        // The text to inspect is passed in as an Editable along with an index and a nesting level,
        // in the order format, index, text, nesting level shown by
        // "(…;ILandroid/text/Editable;I)Z".
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [4];
            __args [0] = new JniArgumentValue (textFormat == null ? IntPtr.Zero : ((global::Java.Lang.Object) textFormat).Handle);
            __args [1] = new JniArgumentValue (index);
            __args [2] = new JniArgumentValue (text == null ? IntPtr.Zero : ((global::Java.Lang.Object) text).Handle);
            __args [3] = new JniArgumentValue (nestingLevel);
            var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("containsBlockElement.(Lorg/eldevan/aztec/ITextFormat;ILandroid/text/Editable;I)Z", this, __args);
            return __rm;
        } finally {
            // Two object arguments here, so both wrappers are kept reachable.
            global::System.GC.KeepAlive (textFormat);
            global::System.GC.KeepAlive (text);
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter']/method[@name='containsHeading' and count(parameter)=3 and parameter[1][@type='org.eldevan.aztec.ITextFormat'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
    [Register ("containsHeading", "(Lorg/eldevan/aztec/ITextFormat;II)Z", "")]
    public unsafe bool ContainsHeading (global::Org.Eldevan.Aztec.ITextFormat textFormat, int selStart, int selEnd)
    {
        // Asks Java about a selection range given by selStart and selEnd and returns its boolean.
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (textFormat == null ? IntPtr.Zero : ((global::Java.Lang.Object) textFormat).Handle);
            __args [1] = new JniArgumentValue (selStart);
            __args [2] = new JniArgumentValue (selEnd);
            var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("containsHeading.(Lorg/eldevan/aztec/ITextFormat;II)Z", this, __args);
            return __rm;
        } finally {
            global::System.GC.KeepAlive (textFormat);
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter']/method[@name='containsHeadingOnly' and count(parameter)=3 and parameter[1][@type='org.eldevan.aztec.ITextFormat'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
    [Register ("containsHeadingOnly", "(Lorg/eldevan/aztec/ITextFormat;II)Z", "")]
    public unsafe bool ContainsHeadingOnly (global::Org.Eldevan.Aztec.ITextFormat textFormat, int selStart, int selEnd)
    {
        // Same signature as ContainsHeading and ContainsOtherHeadings. Only the method name in the
        // key tells them apart, so a copied key with the wrong name would still resolve and
        // quietly call the other method.
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (textFormat == null ? IntPtr.Zero : ((global::Java.Lang.Object) textFormat).Handle);
            __args [1] = new JniArgumentValue (selStart);
            __args [2] = new JniArgumentValue (selEnd);
            var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("containsHeadingOnly.(Lorg/eldevan/aztec/ITextFormat;II)Z", this, __args);
            return __rm;
        } finally {
            global::System.GC.KeepAlive (textFormat);
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter']/method[@name='containsList' and count(parameter)=4 and parameter[1][@type='org.eldevan.aztec.ITextFormat'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
    [Register ("containsList", "(Lorg/eldevan/aztec/ITextFormat;III)Z", "")]
    public unsafe bool ContainsList (global::Org.Eldevan.Aztec.ITextFormat textFormat, int nestingLevel, int selStart, int selEnd)
    {
        // Unlike ContainsBlockElement, where the nesting level comes last, here it comes before
        // selStart and selEnd. All three are ints matching "(…;III)Z", so a misplaced argument
        // compiles and is passed on unnoticed.
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [4];
            __args [0] = new JniArgumentValue (textFormat == null ? IntPtr.Zero : ((global::Java.Lang.Object) textFormat).Handle);
            __args [1] = new JniArgumentValue (nestingLevel);
            __args [2] = new JniArgumentValue (selStart);
            __args [3] = new JniArgumentValue (selEnd);
            var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("containsList.(Lorg/eldevan/aztec/ITextFormat;III)Z", this, __args);
            return __rm;
        } finally {
            global::System.GC.KeepAlive (textFormat);
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter']/method[@name='containsOtherHeadings' and count(parameter)=3 and parameter[1][@type='org.eldevan.aztec.ITextFormat'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
    [Register ("containsOtherHeadings", "(Lorg/eldevan/aztec/ITextFormat;II)Z", "")]
    public unsafe bool ContainsOtherHeadings (global::Org.Eldevan.Aztec.ITextFormat textFormat, int selStart, int selEnd)
    {
        // Same marshalling as ContainsHeading, under a different Java method name.
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (textFormat == null ? IntPtr.Zero : ((global::Java.Lang.Object) textFormat).Handle);
            __args [1] = new JniArgumentValue (selStart);
            __args [2] = new JniArgumentValue (selEnd);
            var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("containsOtherHeadings.(Lorg/eldevan/aztec/ITextFormat;II)Z", this, __args);
            return __rm;
        } finally {
            global::System.GC.KeepAlive (textFormat);
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter']/method[@name='containsPreformat' and count(parameter)=1 and parameter[1][@type='int']]"
    [Register ("containsPreformat", "(I)Z", "")]
    public unsafe bool ContainsPreformat (int index)
    {
        // No object argument here, so no try/finally is needed. This overload and the next share a
        // name; the key picks the Java overload by signature, "(I)Z" here and "(II)Z" below.
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (index);
        var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("containsPreformat.(I)Z", this, __args);
        return __rm;
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter']/method[@name='containsPreformat' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
    [Register ("containsPreformat", "(II)Z", "")]
    public unsafe bool ContainsPreformat (int selStart, int selEnd)
    {
        // Two-int overload of containsPreformat, taking a selection range.
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (selStart);
        __args [1] = new JniArgumentValue (selEnd);
        var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("containsPreformat.(II)Z", this, __args);
        return __rm;
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter']/method[@name='containsQuote' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
    [Register ("containsQuote", "(II)Z", "")]
    public unsafe bool ContainsQuote (int selStart, int selEnd)
    {
        // Takes only a range and no format, so which quote style counts is decided in Java.
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (selStart);
        __args [1] = new JniArgumentValue (selEnd);
        var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("containsQuote.(II)Z", this, __args);
        return __rm;
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter']/method[@name='getAlignment' and count(parameter)=2 and parameter[1][@type='org.eldevan.aztec.ITextFormat'] and parameter[2][@type='java.lang.CharSequence']]"
    [Register ("getAlignment", "(Lorg/eldevan/aztec/ITextFormat;Ljava/lang/CharSequence;)Landroid/text/Layout$Alignment;", "")]
    public unsafe global::Android.Text.Layout.Alignment GetAlignment (global::Org.Eldevan.Aztec.ITextFormat textFormat, global::Java.Lang.ICharSequence text)
    {
        // ToLocalJniHandle creates a local JNI reference for text that this method owns, which is
        // why the finally block deletes it after the call.
        IntPtr native_text = CharSequence.ToLocalJniHandle (text);
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (textFormat == null ? IntPtr.Zero : ((global::Java.Lang.Object) textFormat).Handle);
            __args [1] = new JniArgumentValue (native_text);
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getAlignment.(Lorg/eldevan/aztec/ITextFormat;Ljava/lang/CharSequence;)Landroid/text/Layout$Alignment;", this, __args);
            // The Layout.Alignment wrapper takes over the returned local reference through
            // TransferLocalRef.
            return global::Java.Lang.Object.GetObject<global::Android.Text.Layout.Alignment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            // Deletes the local reference made for text; the call has returned by this point, so
            // Java no longer needs it.
            JNIEnv.DeleteLocalRef (native_text);
            global::System.GC.KeepAlive (textFormat);
            global::System.GC.KeepAlive (text);
        }
    }

    /// <summary>
    /// Convenience overload for a C# string: wraps it in a Java.Lang.String for the call and
    /// disposes that wrapper afterwards. A null string is passed on as null.
    /// </summary>
    public global::Android.Text.Layout.Alignment GetAlignment (global::Org.Eldevan.Aztec.ITextFormat textFormat, string text)
    {
        Java.Lang.String jls_text = text == null ? null : new Java.Lang.String (text);
        global::Android.Text.Layout.Alignment __ret = GetAlignment (textFormat, jls_text);
        if (jls_text != null) jls_text.Dispose ();
        return __ret;
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter']/method[@name='getTopBlockDelimiters' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
    [Register ("getTopBlockDelimiters", "(II)Ljava/util/List;", "")]
    public unsafe global::System.Collections.Generic.IList<global::Java.Lang.Integer> GetTopBlockDelimiters (int start, int end)
    {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (start);
        __args [1] = new JniArgumentValue (end);
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getTopBlockDelimiters.(II)Ljava/util/List;", this, __args);
        // The returned java.util.List is exposed as an IList of Java Integer objects, so reading a
        // number takes a call such as IntValue() on each element.
        return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter']/method[@name='makeBlock' and count(parameter)=3 and parameter[1][@type='org.eldevan.aztec.ITextFormat'] and parameter[2][@type='int'] and parameter[3][@type='org.eldevan.aztec.AztecAttributes']]"
    [Register ("makeBlock", "(Lorg/eldevan/aztec/ITextFormat;ILorg/eldevan/aztec/AztecAttributes;)Ljava/util/List;", "")]
    public unsafe global::System.Collections.Generic.IList<global::Org.Eldevan.Aztec.Spans.IAztecBlockSpan> MakeBlock (global::Org.Eldevan.Aztec.ITextFormat textFormat, int nestingLevel, global::Org.Eldevan.Aztec.AztecAttributes attrs)
    {
        // Returns a list of block spans. MakeBlockSpan below takes the same three arguments but
        // returns a single span.
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (textFormat == null ? IntPtr.Zero : ((global::Java.Lang.Object) textFormat).Handle);
            __args [1] = new JniArgumentValue (nestingLevel);
            // A null attrs is sent to Java as null.
            __args [2] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("makeBlock.(Lorg/eldevan/aztec/ITextFormat;ILorg/eldevan/aztec/AztecAttributes;)Ljava/util/List;", this, __args);
            return global::Android.Runtime.JavaList<global::Org.Eldevan.Aztec.Spans.IAztecBlockSpan>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            global::System.GC.KeepAlive (textFormat);
            global::System.GC.KeepAlive (attrs);
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter']/method[@name='makeBlockSpan' and count(parameter)=3 and parameter[1][@type='org.eldevan.aztec.ITextFormat'] and parameter[2][@type='int'] and parameter[3][@type='org.eldevan.aztec.AztecAttributes']]"
    [Register ("makeBlockSpan", "(Lorg/eldevan/aztec/ITextFormat;ILorg/eldevan/aztec/AztecAttributes;)Lorg/eldevan/aztec/spans/IAztecBlockSpan;", "")]
    public unsafe global::Org.Eldevan.Aztec.Spans.IAztecBlockSpan MakeBlockSpan (global::Org.Eldevan.Aztec.ITextFormat textFormat, int nestingLevel, global::Org.Eldevan.Aztec.AztecAttributes attrs)
    {
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (textFormat == null ? IntPtr.Zero : ((global::Java.Lang.Object) textFormat).Handle);
            __args [1] = new JniArgumentValue (nestingLevel);
            __args [2] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("makeBlockSpan.(Lorg/eldevan/aztec/ITextFormat;ILorg/eldevan/aztec/AztecAttributes;)Lorg/eldevan/aztec/spans/IAztecBlockSpan;", this, __args);
            // The returned span is wrapped as the IAztecBlockSpan interface through GetObject,
            // which takes over the local reference.
            return global::Java.Lang.Object.GetObject<global::Org.Eldevan.Aztec.Spans.IAztecBlockSpan> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            global::System.GC.KeepAlive (textFormat);
            global::System.GC.KeepAlive (attrs);
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter']/method[@name='removeBlockStyle' and count(parameter)=1 and parameter[1][@type='org.eldevan.aztec.ITextFormat']]"
    [Register ("removeBlockStyle", "(Lorg/eldevan/aztec/ITextFormat;)V", "")]
    public unsafe void RemoveBlockStyle (global::Org.Eldevan.Aztec.ITextFormat textFormat)
    {
        // Overload that passes only a format; the other overload also takes a range, span types
        // and a flag.
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (textFormat == null ? IntPtr.Zero : ((global::Java.Lang.Object) textFormat).Handle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("removeBlockStyle.(Lorg/eldevan/aztec/ITextFormat;)V", this, __args);
        } finally {
            global::System.GC.KeepAlive (textFormat);
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter']/method[@name='removeBlockStyle' and count(parameter)=5 and parameter[1][@type='org.eldevan.aztec.ITextFormat'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.util.List'] and parameter[5][@type='boolean']]"
    [Register ("removeBlockStyle", "(Lorg/eldevan/aztec/ITextFormat;IILjava/util/List;Z)V", "")]
    public unsafe void RemoveBlockStyle (global::Org.Eldevan.Aztec.ITextFormat textFormat, int originalStart, int originalEnd, global::System.Collections.Generic.IList<global::Java.Lang.Class> spanTypes, bool ignoreLineBounds)
    {
        // Converts the managed list into a Java list through a local reference owned by this
        // method; the finally block deletes it.
        IntPtr native_spanTypes = JavaList<global::Java.Lang.Class>.ToLocalJniHandle (spanTypes);
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [5];
            __args [0] = new JniArgumentValue (textFormat == null ? IntPtr.Zero : ((global::Java.Lang.Object) textFormat).Handle);
            __args [1] = new JniArgumentValue (originalStart);
            __args [2] = new JniArgumentValue (originalEnd);
            __args [3] = new JniArgumentValue (native_spanTypes);
            // The bool is passed as a JNI boolean, the "Z" at the end of the signature.
            __args [4] = new JniArgumentValue (ignoreLineBounds);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("removeBlockStyle.(Lorg/eldevan/aztec/ITextFormat;IILjava/util/List;Z)V", this, __args);
        } finally {
            JNIEnv.DeleteLocalRef (native_spanTypes);
            global::System.GC.KeepAlive (textFormat);
            global::System.GC.KeepAlive (spanTypes);
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter']/method[@name='removeEntireBlock' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
    [Register ("removeEntireBlock", "(Ljava/lang/Class;)V", "")]
    [global::Java.Interop.JavaTypeParameters (new string [] {"T extends org.eldevan.aztec.spans.IAztecBlockSpan"})] 
    public unsafe void RemoveEntireBlock (global::Java.Lang.Class type)
    {
        // JavaTypeParameters records the Java bound "T extends IAztecBlockSpan". The C# parameter
        // is a plain Java.Lang.Class, though, so the C# compiler does not enforce the bound, and
        // the caller must pass the class of a type that meets it.
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("removeEntireBlock.(Ljava/lang/Class;)V", this, __args);
        } finally {
            global::System.GC.KeepAlive (type);
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter']/method[@name='removeTextAlignment' and count(parameter)=1 and parameter[1][@type='org.eldevan.aztec.ITextFormat']]"
    [Register ("removeTextAlignment", "(Lorg/eldevan/aztec/ITextFormat;)V", "")]
    public unsafe void RemoveTextAlignment (global::Org.Eldevan.Aztec.ITextFormat textFormat)
    {
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (textFormat == null ? IntPtr.Zero : ((global::Java.Lang.Object) textFormat).Handle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("removeTextAlignment.(Lorg/eldevan/aztec/ITextFormat;)V", this, __args);
        } finally {
            global::System.GC.KeepAlive (textFormat);
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter']/method[@name='setBlockStyle' and count(parameter)=1 and parameter[1][@type='org.eldevan.aztec.spans.IAztecBlockSpan']]"
    [Register ("setBlockStyle", "(Lorg/eldevan/aztec/spans/IAztecBlockSpan;)V", "")]
    public unsafe void SetBlockStyle (global::Org.Eldevan.Aztec.Spans.IAztecBlockSpan blockElement)
    {
        // Passes a single block span object; as elsewhere, null reaches Java as null.
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (blockElement == null ? IntPtr.Zero : ((global::Java.Lang.Object) blockElement).Handle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setBlockStyle.(Lorg/eldevan/aztec/spans/IAztecBlockSpan;)V", this, __args);
        } finally {
            global::System.GC.KeepAlive (blockElement);
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter']/method[@name='switchHeaderType' and count(parameter)=3 and parameter[1][@type='org.eldevan.aztec.ITextFormat'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
    [Register ("switchHeaderType", "(Lorg/eldevan/aztec/ITextFormat;II)V", "")]
    public unsafe void SwitchHeaderType (global::Org.Eldevan.Aztec.ITextFormat headerTypeToSwitchTo, int start, int end)
    {
        // The format names the heading type to switch to, applied to the start and end offsets.
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (headerTypeToSwitchTo == null ? IntPtr.Zero : ((global::Java.Lang.Object) headerTypeToSwitchTo).Handle);
            __args [1] = new JniArgumentValue (start);
            __args [2] = new JniArgumentValue (end);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("switchHeaderType.(Lorg/eldevan/aztec/ITextFormat;II)V", this, __args);
        } finally {
            global::System.GC.KeepAlive (headerTypeToSwitchTo);
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter']/method[@name='switchHeadingToPreformat' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
    [Register ("switchHeadingToPreformat", "(II)V", "")]
    public unsafe void SwitchHeadingToPreformat (int start, int end)
    {
        // Takes only two int offsets and no object, so it needs no KeepAlive.
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (start);
        __args [1] = new JniArgumentValue (end);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod ("switchHeadingToPreformat.(II)V", this, __args);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter']/method[@name='switchListType' and count(parameter)=3 and parameter[1][@type='org.eldevan.aztec.ITextFormat'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
    [Register ("switchListType", "(Lorg/eldevan/aztec/ITextFormat;II)V", "")]
    public unsafe void SwitchListType (global::Org.Eldevan.Aztec.ITextFormat listTypeToSwitchTo, int start, int end)
    {
        // Same shape as SwitchHeaderType, with the list type to switch to as the format.
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (listTypeToSwitchTo == null ? IntPtr.Zero : ((global::Java.Lang.Object) listTypeToSwitchTo).Handle);
            __args [1] = new JniArgumentValue (start);
            __args [2] = new JniArgumentValue (end);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("switchListType.(Lorg/eldevan/aztec/ITextFormat;II)V", this, __args);
        } finally {
            global::System.GC.KeepAlive (listTypeToSwitchTo);
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter']/method[@name='switchPreformatToHeading' and count(parameter)=3 and parameter[1][@type='org.eldevan.aztec.ITextFormat'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
    [Register ("switchPreformatToHeading", "(Lorg/eldevan/aztec/ITextFormat;II)V", "")]
    public unsafe void SwitchPreformatToHeading (global::Org.Eldevan.Aztec.ITextFormat headingTextFormat, int start, int end)
    {
        // The heading format to switch to is passed first, then the offsets.
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (headingTextFormat == null ? IntPtr.Zero : ((global::Java.Lang.Object) headingTextFormat).Handle);
            __args [1] = new JniArgumentValue (start);
            __args [2] = new JniArgumentValue (end);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("switchPreformatToHeading.(Lorg/eldevan/aztec/ITextFormat;II)V", this, __args);
        } finally {
            global::System.GC.KeepAlive (headingTextFormat);
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter']/method[@name='toggleHeading' and count(parameter)=1 and parameter[1][@type='org.eldevan.aztec.ITextFormat']]"
    [Register ("toggleHeading", "(Lorg/eldevan/aztec/ITextFormat;)V", "")]
    public unsafe void ToggleHeading (global::Org.Eldevan.Aztec.ITextFormat textFormat)
    {
        // Passes only a format. Any range this acts on comes from state held in Java.
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (textFormat == null ? IntPtr.Zero : ((global::Java.Lang.Object) textFormat).Handle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("toggleHeading.(Lorg/eldevan/aztec/ITextFormat;)V", this, __args);
        } finally {
            global::System.GC.KeepAlive (textFormat);
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter']/method[@name='toggleOrderedList' and count(parameter)=0]"
    [Register ("toggleOrderedList", "()V", "")]
    public unsafe void ToggleOrderedList ()
    {
        // No arguments, so a null argument pointer is passed; the signature is "()V".
        _members.InstanceMethods.InvokeNonvirtualVoidMethod ("toggleOrderedList.()V", this, null);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter']/method[@name='toggleQuote' and count(parameter)=0]"
    [Register ("toggleQuote", "()V", "")]
    public unsafe void ToggleQuote ()
    {
        // Like ToggleOrderedList, this takes no arguments and acts on whatever the Java object
        // chooses.
        _members.InstanceMethods.InvokeNonvirtualVoidMethod ("toggleQuote.()V", this, null);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter']/method[@name='toggleTextAlignment' and count(parameter)=1 and parameter[1][@type='org.eldevan.aztec.ITextFormat']]"
    [Register ("toggleTextAlignment", "(Lorg/eldevan/aztec/ITextFormat;)V", "")]
    public unsafe void ToggleTextAlignment (global::Org.Eldevan.Aztec.ITextFormat textFormat)
    {
        // Same one-format shape as ToggleHeading, under the Java name toggleTextAlignment.
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (textFormat == null ? IntPtr.Zero : ((global::Java.Lang.Object) textFormat).Handle);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod ("toggleTextAlignment.(Lorg/eldevan/aztec/ITextFormat;)V", this, __args);
        } finally {
            global::System.GC.KeepAlive (textFormat);
        }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter']/method[@name='toggleUnorderedList' and count(parameter)=0]"
    [Register ("toggleUnorderedList", "()V", "")]
    public unsafe void ToggleUnorderedList ()
    {
        // No arguments; same call pattern as ToggleOrderedList.
        _members.InstanceMethods.InvokeNonvirtualVoidMethod ("toggleUnorderedList.()V", this, null);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='org.eldevan.aztec.formatting']/class[@name='BlockFormatter']/method[@name='tryRemoveBlockStyleFromFirstLine' and count(parameter)=0]"
    [Register ("tryRemoveBlockStyleFromFirstLine", "()Z", "")]
    public unsafe bool TryRemoveBlockStyleFromFirstLine ()
    {
        // Returns the Java boolean from tryRemoveBlockStyleFromFirstLine; the method takes no
        // arguments.
        var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("tryRemoveBlockStyleFromFirstLine.()Z", this, null);
        return __rm;
    }
  }
}
