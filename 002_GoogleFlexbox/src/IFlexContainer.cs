/*
 * Exposes a Java flexbox container interface to .NET code on Android. Each property accessor and
 * method carries a Register attribute that names the Java method, its JNI signature and a
 * connector handler on IFlexContainerInvoker. Through these entries, C# calls reach the Java
 * object, and Java can call into managed implementations. Layout settings and measurements travel
 * as plain ints, and flex lines travel as lists of FlexLine.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Google.Flexbox {
    /// <summary>
    /// The Register attribute binds this interface to the Java type
    /// com/google/android/flexbox/FlexContainer. The third argument names the invoker type used to
    /// wrap a Java object that implements the interface but has no managed class of its own.
    /// Because the interface inherits IJavaObject and IDisposable, an implementer holds a Java peer
    /// handle and should be disposed.
    /// </summary>
    [Register("com/google/android/flexbox/FlexContainer", "", "Google.Flexbox.IFlexContainerInvoker")]
    public interface IFlexContainer : IJavaObject, IDisposable, IJavaPeerable {
        /// <summary>
        /// Reading the JNI signatures: "()I" is a getter returning a Java int, and "(I)V" is a
        /// setter taking an int and returning void. Each handler string has the form "method:Type,
        /// Assembly", which tells the runtime where to find the connector.
        /// </summary>
        int AlignContent { [Register("getAlignContent", "()I", "GetGetAlignContentHandler:Google.Flexbox.IFlexContainerInvoker, Google.FlexboxLayout")] get; [Register("setAlignContent", "(I)V", "GetSetAlignContent_IHandler:Google.Flexbox.IFlexContainerInvoker, Google.FlexboxLayout")] set; }
        int AlignItems { [Register("getAlignItems", "()I", "GetGetAlignItemsHandler:Google.Flexbox.IFlexContainerInvoker, Google.FlexboxLayout")] get; [Register("setAlignItems", "(I)V", "GetSetAlignItems_IHandler:Google.Flexbox.IFlexContainerInvoker, Google.FlexboxLayout")] set; }
        int FlexDirection { [Register("getFlexDirection", "()I", "GetGetFlexDirectionHandler:Google.Flexbox.IFlexContainerInvoker, Google.FlexboxLayout")] get; [Register("setFlexDirection", "(I)V", "GetSetFlexDirection_IHandler:Google.Flexbox.IFlexContainerInvoker, Google.FlexboxLayout")] set; }
        /// <summary>
        /// This property has only a getter, so the Java side registers no setter for it.
        /// </summary>
        int FlexItemCount { [Register("getFlexItemCount", "()I", "GetGetFlexItemCountHandler:Google.Flexbox.IFlexContainerInvoker, Google.FlexboxLayout")] get; }
        /// <summary>
        /// Both this property and FlexLinesInternal map to a raw java/util/List, because the
        /// signature carries no element type. The FlexLine element type therefore comes only from
        /// this managed declaration. This property is nullable and has a setter, while
        /// FlexLinesInternal is non-null and read-only.
        /// </summary>
        IList<FlexLine>? FlexLines { [Register("getFlexLines", "()Ljava/util/List;", "GetGetFlexLinesHandler:Google.Flexbox.IFlexContainerInvoker, Google.FlexboxLayout")] get; [Register("setFlexLines", "(Ljava/util/List;)V", "GetSetFlexLines_Ljava_util_List_Handler:Google.Flexbox.IFlexContainerInvoker, Google.FlexboxLayout")] set; }
        IList<FlexLine> FlexLinesInternal { [Register("getFlexLinesInternal", "()Ljava/util/List;", "GetGetFlexLinesInternalHandler:Google.Flexbox.IFlexContainerInvoker, Google.FlexboxLayout")] get; }
        int FlexWrap { [Register("getFlexWrap", "()I", "GetGetFlexWrapHandler:Google.Flexbox.IFlexContainerInvoker, Google.FlexboxLayout")] get; [Register("setFlexWrap", "(I)V", "GetSetFlexWrap_IHandler:Google.Flexbox.IFlexContainerInvoker, Google.FlexboxLayout")] set; }
        /// <summary>
        /// The "()Z" signature marks a Java boolean, which surfaces here as a C# bool.
        /// </summary>
        bool IsMainAxisDirectionHorizontal { [Register("isMainAxisDirectionHorizontal", "()Z", "GetIsMainAxisDirectionHorizontalHandler:Google.Flexbox.IFlexContainerInvoker, Google.FlexboxLayout")] get; }
        int JustifyContent { [Register("getJustifyContent", "()I", "GetGetJustifyContentHandler:Google.Flexbox.IFlexContainerInvoker, Google.FlexboxLayout")] get; [Register("setJustifyContent", "(I)V", "GetSetJustifyContent_IHandler:Google.Flexbox.IFlexContainerInvoker, Google.FlexboxLayout")] set; }
        int LargestMainSize { [Register("getLargestMainSize", "()I", "GetGetLargestMainSizeHandler:Google.Flexbox.IFlexContainerInvoker, Google.FlexboxLayout")] get; }
        int MaxLine { [Register("getMaxLine", "()I", "GetGetMaxLineHandler:Google.Flexbox.IFlexContainerInvoker, Google.FlexboxLayout")] get; [Register("setMaxLine", "(I)V", "GetSetMaxLine_IHandler:Google.Flexbox.IFlexContainerInvoker, Google.FlexboxLayout")] set; }
        /// <summary>
        /// The padding values are read-only. Both the left/right and the start/end forms are
        /// exposed, each through its own Java getter.
        /// </summary>
        int PaddingBottom { [Register("getPaddingBottom", "()I", "GetGetPaddingBottomHandler:Google.Flexbox.IFlexContainerInvoker, Google.FlexboxLayout")] get; }
        int PaddingEnd { [Register("getPaddingEnd", "()I", "GetGetPaddingEndHandler:Google.Flexbox.IFlexContainerInvoker, Google.FlexboxLayout")] get; }
        int PaddingLeft { [Register("getPaddingLeft", "()I", "GetGetPaddingLeftHandler:Google.Flexbox.IFlexContainerInvoker, Google.FlexboxLayout")] get; }
        int PaddingRight { [Register("getPaddingRight", "()I", "GetGetPaddingRightHandler:Google.Flexbox.IFlexContainerInvoker, Google.FlexboxLayout")] get; }
        int PaddingStart { [Register("getPaddingStart", "()I", "GetGetPaddingStartHandler:Google.Flexbox.IFlexContainerInvoker, Google.FlexboxLayout")] get; }
        int PaddingTop { [Register("getPaddingTop", "()I", "GetGetPaddingTopHandler:Google.Flexbox.IFlexContainerInvoker, Google.FlexboxLayout")] get; }
        int SumOfCrossSize { [Register("getSumOfCrossSize", "()I", "GetGetSumOfCrossSizeHandler:Google.Flexbox.IFlexContainerInvoker, Google.FlexboxLayout")] get; }

        /// <summary>
        /// The two AddView overloads share the Java name addView. Only the JNI signature,
        /// "(Landroid/view/View;)V" versus "(Landroid/view/View;I)V", tells them apart.
        /// </summary>
        [Register("addView", "(Landroid/view/View;)V", "GetAddView_Landroid_view_View_Handler:Google.Flexbox.IFlexContainerInvoker, Google.FlexboxLayout")]
        void AddView(Android.Views.View p0);

        [Register("addView", "(Landroid/view/View;I)V", "GetAddView_Landroid_view_View_IHandler:Google.Flexbox.IFlexContainerInvoker, Google.FlexboxLayout")]
        void AddView(Android.Views.View p0, int p1);

        /// <summary>
        /// In "(III)I" the three ints map in order to p0, p1 and p2, and an int is returned. The
        /// order of the parameters must stay aligned with the signature.
        /// </summary>
        [Register("getChildHeightMeasureSpec", "(III)I", "GetGetChildHeightMeasureSpec_IIIHandler:Google.Flexbox.IFlexContainerInvoker, Google.FlexboxLayout")]
        int GetChildHeightMeasureSpec(int p0, int p1, int p2);

        [Register("getChildWidthMeasureSpec", "(III)I", "GetGetChildWidthMeasureSpec_IIIHandler:Google.Flexbox.IFlexContainerInvoker, Google.FlexboxLayout")]
        int GetChildWidthMeasureSpec(int p0, int p1, int p2);

        [Register("getDecorationLengthCrossAxis", "(Landroid/view/View;)I", "GetGetDecorationLengthCrossAxis_Landroid_view_View_Handler:Google.Flexbox.IFlexContainerInvoker, Google.FlexboxLayout")]
        int GetDecorationLengthCrossAxis(Android.Views.View p0);

        /// <summary>
        /// Here "(Landroid/view/View;II)I" means a View followed by two ints, returning an int. For
        /// example, the View maps to p0 and the two ints map to p1 and p2.
        /// </summary>
        [Register("getDecorationLengthMainAxis", "(Landroid/view/View;II)I", "GetGetDecorationLengthMainAxis_Landroid_view_View_IIHandler:Google.Flexbox.IFlexContainerInvoker, Google.FlexboxLayout")]
        int GetDecorationLengthMainAxis(Android.Views.View p0, int p1, int p2);

        /// <summary>
        /// The returned View is nullable, so callers must handle a null result.
        /// </summary>
        [Register("getFlexItemAt", "(I)Landroid/view/View;", "GetGetFlexItemAt_IHandler:Google.Flexbox.IFlexContainerInvoker, Google.FlexboxLayout")]
        Android.Views.View? GetFlexItemAt(int p0);

        [Register("getReorderedFlexItemAt", "(I)Landroid/view/View;", "GetGetReorderedFlexItemAt_IHandler:Google.Flexbox.IFlexContainerInvoker, Google.FlexboxLayout")]
        Android.Views.View? GetReorderedFlexItemAt(int p0);

        /// <summary>
        /// The FlexLine parameter appears in the signature as the object type
        /// Lcom/google/android/flexbox/FlexLine;, placed after the View and the two ints.
        /// </summary>
        [Register("onNewFlexItemAdded", "(Landroid/view/View;IILcom/google/android/flexbox/FlexLine;)V", "GetOnNewFlexItemAdded_Landroid_view_View_IILcom_google_android_flexbox_FlexLine_Handler:Google.Flexbox.IFlexContainerInvoker, Google.FlexboxLayout")]
        void OnNewFlexItemAdded(Android.Views.View p0, int p1, int p2, FlexLine p3);

        [Register("onNewFlexLineAdded", "(Lcom/google/android/flexbox/FlexLine;)V", "GetOnNewFlexLineAdded_Lcom_google_android_flexbox_FlexLine_Handler:Google.Flexbox.IFlexContainerInvoker, Google.FlexboxLayout")]
        void OnNewFlexLineAdded(FlexLine p0);

        [Register("removeAllViews", "()V", "GetRemoveAllViewsHandler:Google.Flexbox.IFlexContainerInvoker, Google.FlexboxLayout")]
        void RemoveAllViews();

        [Register("removeViewAt", "(I)V", "GetRemoveViewAt_IHandler:Google.Flexbox.IFlexContainerInvoker, Google.FlexboxLayout")]
        void RemoveViewAt(int p0);

        /// <summary>
        /// In "(ILandroid/view/View;)V" the int comes before the View, matching the order of p0 and
        /// p1.
        /// </summary>
        [Register("updateViewCache", "(ILandroid/view/View;)V", "GetUpdateViewCache_ILandroid_view_View_Handler:Google.Flexbox.IFlexContainerInvoker, Google.FlexboxLayout")]
        void UpdateViewCache(int p0, Android.Views.View p1);

    }
}
