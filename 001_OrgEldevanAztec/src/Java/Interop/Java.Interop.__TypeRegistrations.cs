/*
 * Lets the Android runtime map Java class names in five Java packages to managed types.
 * RegisterPackages gives TypeManager an array of package prefixes and an array of lookup functions
 * that are matched by position, so the two arrays must stay in the same order. Each lookup builds
 * its package's mapping array on first use and caches it in a static field. It then passes that
 * array and the Java class name to Lookup, which finds the mapped managed type name and resolves
 * it to a Type.
 */
using System;
using Android.Runtime;

namespace Java.Interop {
	internal class __TypeRegistrations {

		public static void RegisterPackages ()
		{
			// Entry i of the prefix array pairs with entry i of the converter array. For example,
			// "org/eldevan/aztec/toolbar" at index 4 is served by
			// lookup_org_eldevan_aztec_toolbar_package.
			TypeManager.RegisterPackages (
					new string[]{
						"org/eldevan/aztec/plugins/html2visual",
						"org/eldevan/aztec/plugins",
						"org/eldevan/aztec/plugins/visual2html",
						"org/eldevan/aztec/spans",
						"org/eldevan/aztec/toolbar"
					},
					new System.Converter<string, global::System.Type>[]{
						new System.Converter<string, global::System.Type>(lookup_org_eldevan_aztec_plugins_html2visual_package),
						new System.Converter<string, global::System.Type>(lookup_org_eldevan_aztec_plugins_package),
						new System.Converter<string, global::System.Type>(lookup_org_eldevan_aztec_plugins_visual2html_package),
						new System.Converter<string, global::System.Type>(lookup_org_eldevan_aztec_spans_package),
						new System.Converter<string, global::System.Type>(lookup_org_eldevan_aztec_toolbar_package),
					}
			);
		}

		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			// Each mapping entry has the form "javaName:ManagedName". When no managed name comes
			// back, null is returned at once and Type.GetType is never called.
			var managedType = TypeManager.LookupTypeMapping (mappings, javaType);

			if (managedType == null)
				return null;

			// The names carry no assembly, so Type.GetType searches the calling assembly and the
			// core library. It returns null, without throwing, when no type matches.
			return global::System.Type.GetType (managedType);
		}

		static global::System.Type lookup_org_eldevan_aztec_plugins_html2visual_package (string klass)
		{
			// The array is allocated only on the first lookup for this package and reused
			// afterwards. Concurrent first calls may each build one, but the contents are
			// identical.
			if (package_org_eldevan_aztec_plugins_html2visual_mappings == null)
				package_org_eldevan_aztec_plugins_html2visual_mappings = new string [] {
					"org/eldevan/aztec/plugins/html2visual/IHtmlCommentHandler$DefaultImpls:Org.Eldevan.Aztec.Plugins.Html2visual.HtmlCommentHandlerDefaultImpls",
				};

			return Lookup (package_org_eldevan_aztec_plugins_html2visual_mappings, klass);
		}

		static string[] package_org_eldevan_aztec_plugins_html2visual_mappings;
		static global::System.Type lookup_org_eldevan_aztec_plugins_package (string klass)
		{
			if (package_org_eldevan_aztec_plugins_mappings == null)
				package_org_eldevan_aztec_plugins_mappings = new string [] {
					"org/eldevan/aztec/plugins/IMediaToolbarButton$DefaultImpls:Org.Eldevan.Aztec.Plugins.MediaToolbarButtonDefaultImpls",
					"org/eldevan/aztec/plugins/IToolbarButton$DefaultImpls:Org.Eldevan.Aztec.Plugins.ToolbarButtonDefaultImpls",
				};

			return Lookup (package_org_eldevan_aztec_plugins_mappings, klass);
		}

		static string[] package_org_eldevan_aztec_plugins_mappings;
		static global::System.Type lookup_org_eldevan_aztec_plugins_visual2html_package (string klass)
		{
			if (package_org_eldevan_aztec_plugins_visual2html_mappings == null)
				package_org_eldevan_aztec_plugins_visual2html_mappings = new string [] {
					"org/eldevan/aztec/plugins/visual2html/IInlineSpanHandler$DefaultImpls:Org.Eldevan.Aztec.Plugins.Visual2html.InlineSpanHandlerDefaultImpls",
				};

			return Lookup (package_org_eldevan_aztec_plugins_visual2html_mappings, klass);
		}

		static string[] package_org_eldevan_aztec_plugins_visual2html_mappings;
		static global::System.Type lookup_org_eldevan_aztec_spans_package (string klass)
		{
			if (package_org_eldevan_aztec_spans_mappings == null)
				package_org_eldevan_aztec_spans_mappings = new string [] {
					"org/eldevan/aztec/spans/IAztecAlignmentSpan$DefaultImpls:Org.Eldevan.Aztec.Spans.AztecAlignmentSpanDefaultImpls",
					"org/eldevan/aztec/spans/IAztecAttributedSpan$DefaultImpls:Org.Eldevan.Aztec.Spans.AztecAttributedSpanDefaultImpls",
					"org/eldevan/aztec/spans/IAztecBlockSpan$DefaultImpls:Org.Eldevan.Aztec.Spans.AztecBlockSpanDefaultImpls",
					"org/eldevan/aztec/spans/IAztecCompositeBlockSpan$DefaultImpls:Org.Eldevan.Aztec.Spans.AztecCompositeBlockSpanDefaultImpls",
					"org/eldevan/aztec/spans/IAztecInlineSpan$DefaultImpls:Org.Eldevan.Aztec.Spans.AztecInlineSpanDefaultImpls",
					"org/eldevan/aztec/spans/IAztecLineBlockSpan$DefaultImpls:Org.Eldevan.Aztec.Spans.AztecLineBlockSpanDefaultImpls",
					"org/eldevan/aztec/spans/IAztecNestable$Companion:Org.Eldevan.Aztec.Spans.AztecNestableCompanion",
					"org/eldevan/aztec/spans/IAztecParagraphStyle$DefaultImpls:Org.Eldevan.Aztec.Spans.AztecParagraphStyleDefaultImpls",
					"org/eldevan/aztec/spans/IAztecSpan$DefaultImpls:Org.Eldevan.Aztec.Spans.AztecSpanDefaultImpls",
					"org/eldevan/aztec/spans/IParagraphFlagged$DefaultImpls:Org.Eldevan.Aztec.Spans.ParagraphFlaggedDefaultImpls",
				};

			// For example, "org/eldevan/aztec/spans/IAztecNestable$Companion" matches the entry
			// for Org.Eldevan.Aztec.Spans.AztecNestableCompanion. A class in this package with no
			// entry gives null.
			return Lookup (package_org_eldevan_aztec_spans_mappings, klass);
		}

		/// <summary>
		/// Static cache filled by the lookup function above it; it stays null until that function
		/// first runs.
		/// </summary>
		static string[] package_org_eldevan_aztec_spans_mappings;
		static global::System.Type lookup_org_eldevan_aztec_toolbar_package (string klass)
		{
			if (package_org_eldevan_aztec_toolbar_mappings == null)
				package_org_eldevan_aztec_toolbar_mappings = new string [] {
					"org/eldevan/aztec/toolbar/IToolbarAction$DefaultImpls:Org.Eldevan.Aztec.Toolbar.ToolbarActionDefaultImpls",
				};

			return Lookup (package_org_eldevan_aztec_toolbar_mappings, klass);
		}

		static string[] package_org_eldevan_aztec_toolbar_mappings;
	}
}
