/*
 * Builds and renders a page that lists broker messages inside a form. The page has a fixed XHTML
 * prologue and a head with the title, a viewport meta tag and base-class CSS text. The form holds
 * a header control, Refresh and Back buttons, a hidden loading panel, a report grid, a page menu
 * and a footer that appears only when a configuration switch reads ON. FrameworkInitialize drives
 * construction through __BuildControlTree, whose builder methods create each control, wire click
 * handlers to the base class and attach render delegates. Each render delegate mixes literal
 * markup with child controls fetched by position, so it depends on the order in which the builders
 * added them. Every tracing call goes through reflection wrappers that do nothing when the tracing
 * helper type cannot be loaded.
 */
#pragma warning disable 1591

namespace ASP {
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class torveza_brokermessagesm_aspx : global::BrokerMessages, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static flag set once the first instance has computed the shared dependency list, so it
        /// spans every request served by the same application domain.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Wrapped dependency list built in the constructor and attached to each page instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;

        /// <summary>
        /// Resolved once when the type is initialised; it is null when the tracing assembly or the
        /// named method is absent, which turns the matching wrapper into a no-op.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_SetTraceDataMethod = __PageInspector_LoadHelper("SetTraceData");

        /// <summary>
        /// Same lookup as above for the helper that opens a render-trace span.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_BeginRenderTracingMethod = __PageInspector_LoadHelper("BeginRenderTracing");

        /// <summary>
        /// Same lookup for the helper that closes a render-trace span.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_EndRenderTracingMethod = __PageInspector_LoadHelper("EndRenderTracing");

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public torveza_brokermessagesm_aspx() {
            // Only the first construction fills the shared dependency list and later instances
            // reuse it. The array length of 10 matches the ten entries exactly, so adding a
            // dependency also means growing the array.
            this.AppRelativeVirtualPath = "~/TORVEZA/BrokerMessagesM.aspx";
            if ((__initialized == false)) {
                string[] dependencies = new string[10];
                dependencies[0] = "~/UserControls/FTReportGridUC.ascx.cs";
                dependencies[1] = "~/UserControls/FooterMUC.ascx.cs";
                dependencies[2] = "~/UserControls/PageMenuMUC.ascx.cs";
                dependencies[3] = "~/TORVEZA/BrokerMessagesM.aspx";
                dependencies[4] = "~/UserControls/HeaderMUC.ascx";
                dependencies[5] = "~/UserControls/FTReportGridUC.ascx";
                dependencies[6] = "~/UserControls/PageMenuMUC.ascx";
                dependencies[7] = "~/UserControls/FooterMUC.ascx";
                dependencies[8] = "~/Reports/BrokerMessages.aspx.cs";
                dependencies[9] = "~/UserControls/HeaderMUC.ascx.cs";
                // Converts the virtual paths into the wrapped form that AddWrappedFileDependencies
                // accepts later in FrameworkInitialize.
                __fileDependencies = this.GetWrappedFileDependencies(dependencies);
                __initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30,000,000 allows roughly 347 days
            // (30,000,000 / 86,400) before the request is cut off; it is set again on every
            // construction.
            this.Server.ScriptTimeout = 30000000;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control2() {
            // Opening literal holding the XML declaration, document type and html start tag; it is
            // output first because __BuildControlTree adds it as the page's first child.
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n<?xml version=\"1.0\" encoding=\"UTF-8\" ?>\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD " +
                    "XHTML Basic 1.1//EN\" \"http://www.w3.org/TR/xhtml-basic/xhtml-basic11.dtd\">\r\n<html" +
                    " xmlns=\"http://www.w3.org/1999/xhtml\" xml:lang=\"en\">\r\n");
            __PageInspector_SetTraceData(__ctrl, null, 599, 213, true);
            return __ctrl;
        }
        
        /// <summary>
        /// Looks the tracing type up by assembly-qualified name with throwOnError false, so a
        /// missing assembly yields null instead of an exception; GetMethod likewise returns null
        /// for an unknown helper name.
        /// </summary>
        private static System.Reflection.MethodInfo __PageInspector_LoadHelper(string helperName) {
            System.Type traceHelper = System.Type.GetType("Microsoft.VisualStudio.Web.PageInspector.Runtime.WebForms.TraceHelpers, Microsoft.VisualS" +
                    "tudio.Web.PageInspector.Tracing, Version=14.0.0.0, Culture=neutral, PublicKeyTok" +
                    "en=b03f5f7f11d50a3a", false, false);
            if ((traceHelper != null)) {
                return traceHelper.GetMethod(helperName);
            }
            else {
                return null;
            }
        }

        /// <summary>
        /// Invokes the static helper with a null target and the given arguments, and does nothing
        /// when the helper did not load; the two wrappers below follow the same rule.
        /// </summary>
        private void __PageInspector_SetTraceData(params object[] parameters) {
            if ((__PageInspector_SetTraceDataMethod != null)) {
                __PageInspector_SetTraceDataMethod.Invoke(null, parameters);
            }
        }

        private void __PageInspector_BeginRenderTracing(params object[] parameters) {
            if ((__PageInspector_BeginRenderTracingMethod != null)) {
                __PageInspector_BeginRenderTracingMethod.Invoke(null, parameters);
            }
        }

        private void __PageInspector_EndRenderTracing(params object[] parameters) {
            if ((__PageInspector_EndRenderTracingMethod != null)) {
                __PageInspector_EndRenderTracingMethod.Invoke(null, parameters);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            // When the runtime has an object activator configured, the control is obtained from it
            // so a service provider can supply the instance; otherwise it is created directly.
            // Every builder below that checks the activator makes the same choice.
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.HtmlControls.HtmlTitle)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlTitle))));
            }
            else {
                __ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            }
            // The title text is not a child control; __Render__control4 writes it when the title
            // renders.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control4));
            __PageInspector_SetTraceData(__ctrl, null, 839, 7, false);
            return __ctrl;
        }
        
        private void __Render__control4(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // Each render delegate first ends the trace span its caller left open and finishes by
            // opening a new one, so Begin and End calls pair up across delegate boundaries; keep
            // that pattern when adding output.
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/OdinWebCommon/TORVEZA/BrokerMessagesM.aspx", 846, 10, true);
            __w.Write("\r\n        ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/OdinWebCommon/TORVEZA/BrokerMessagesM.aspx", 856, 46, false);
            __w.Write("Broker Messages");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/OdinWebCommon/TORVEZA/BrokerMessagesM.aspx", 902, 6, true);
            __w.Write("\r\n    ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/OdinWebCommon/TORVEZA/BrokerMessagesM.aspx", 908, 8, false);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlMeta __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.HtmlControls.HtmlMeta)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlMeta))));
            }
            else {
                __ctrl = new System.Web.UI.HtmlControls.HtmlMeta();
            }
            // initial-scale=1.0 together with maximum-scale=1.0 keeps the page at device width and
            // stops users zooming in beyond the initial size.
            __ctrl.Name = "viewport";
            __ctrl.Content = "width=device-width, initial-scale=1.0, maximum-scale=1.0";
            __PageInspector_SetTraceData(__ctrl, null, 922, 91, false);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control3() {
            // The title is added first and the meta tag second; __Render__control3 renders them as
            // Controls[0] and Controls[1], so reordering these adds changes what is written where.
            System.Web.UI.HtmlControls.HtmlHead __ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle __ctrl4 = this.__BuildControl__control4();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.HtmlControls.HtmlMeta __ctrl5 = this.__BuildControl__control5();
            __parser.AddParsedSubObject(__ctrl5);
            // With a render delegate set, the head's output is exactly what __Render__control3
            // writes rather than the default child rendering.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control3));
            __PageInspector_SetTraceData(__ctrl, null, 812, 21, false);
            return __ctrl;
        }
        
        private void __Render__control3(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __PageInspector_EndRenderTracing(__w);
            parameterContainer.Controls[0].RenderControl(__w);
            parameterContainer.Controls[1].RenderControl(__w);
            __PageInspector_BeginRenderTracing(__w, "/OdinWebCommon/TORVEZA/BrokerMessagesM.aspx", 1019, 11, false);
            // strCSS comes from the base class and is written as-is, without HTML encoding, after
            // the title and meta tags, so it can carry style or link markup; a null value writes
            // nothing.
            __w.Write(this.strCSS);
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/OdinWebCommon/TORVEZA/BrokerMessagesM.aspx", 1032, 7, false);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control6() {
            // Opening body tag; the form follows it as the next sibling in the page tree.
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n<body>\r\n    ");
            __PageInspector_SetTraceData(__ctrl, null, 1039, 14, true);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrols_headermuc_ascx __BuildControlHUC() {
            usercontrols_headermuc_ascx __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((usercontrols_headermuc_ascx)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(usercontrols_headermuc_ascx))));
            }
            else {
                __ctrl = new usercontrols_headermuc_ascx();
            }
            // Storing the control in the base-class field lets base-class code reach the header;
            // InitializeAsUserControl then prepares it against this page before its ID is set.
            this.HUC = __ctrl;
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            ((System.Web.UI.Control)(__ctrl)).ID = "HUC";
            __PageInspector_SetTraceData(__ctrl, null, 1143, 42, false);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebButton __BuildControllnkRefresh() {
            FTWebControl.FTWebButton __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((FTWebControl.FTWebButton)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebButton))));
            }
            else {
                __ctrl = new FTWebControl.FTWebButton();
            }
            // The theme skin is applied before Text, CssClass and ToolTip are set, so these
            // declared values override anything the skin sets.
            this.lnkRefresh = __ctrl;
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(__ctrl)).ID = "lnkRefresh";
            __ctrl.Text = "Refresh";
            ((System.Web.UI.WebControls.WebControl)(__ctrl)).CssClass = "btn";
            ((System.Web.UI.WebControls.WebControl)(__ctrl)).ToolTip = "Refresh";
            // Clicks go to lnkRefresh_Click in the base class; the handler is attached while the
            // tree is built, before postback events are raised.
            __ctrl.Click += new System.EventHandler(this.lnkRefresh_Click);
            __PageInspector_SetTraceData(__ctrl, null, 1387, 146, false);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private FTWebControl.FTWebButton __BuildControlbtnBack() {
            FTWebControl.FTWebButton __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((FTWebControl.FTWebButton)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(FTWebControl.FTWebButton))));
            }
            else {
                __ctrl = new FTWebControl.FTWebButton();
            }
            // As with Refresh, the skin is applied first and the declared class and text override
            // it; clicks go to btnBack_Click in the base class.
            this.btnBack = __ctrl;
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.WebControls.WebControl)(__ctrl)).CssClass = "btn";
            ((System.Web.UI.Control)(__ctrl)).ID = "btnBack";
            __ctrl.Text = "Back";
            __ctrl.Click += new System.EventHandler(this.btnBack_Click);
            __PageInspector_SetTraceData(__ctrl, null, 1555, 98, false);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivRefresh() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div"
            );
            // The panel starts hidden through an inline display:none style, so its loading image
            // is present in the output but not visible unless that style changes.
            this.divRefresh = __ctrl;
            __ctrl.ID = "divRefresh";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "display: none");
            // Because a render delegate is set, the panel's inner markup comes from
            // __RenderdivRefresh rather than from child controls.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderdivRefresh));
            __PageInspector_SetTraceData(__ctrl, null, 1675, 58, false);
            return __ctrl;
        }
        
        private void __RenderdivRefresh(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/OdinWebCommon/TORVEZA/BrokerMessagesM.aspx", 1733, 47, true);
            __w.Write("\r\n                                <p><img src=\"");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/OdinWebCommon/TORVEZA/BrokerMessagesM.aspx", 1780, 17, false);
            // The image path is the folder value followed directly by Loader.gif with no separator
            // inserted: a folder value of /img/ gives /img/Loader.gif, while /img gives
            // /imgLoader.gif.
            __w.Write(FT.BasePage.IMAGESFolder);
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/OdinWebCommon/TORVEZA/BrokerMessagesM.aspx", 1797, 53, true);
            __w.Write("Loader.gif\" alt=\"Loading\"/></p>\r\n                    ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/OdinWebCommon/TORVEZA/BrokerMessagesM.aspx", 1850, 6, false);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrols_ftreportgriduc_ascx __BuildControlFTReportGridUC1() {
            usercontrols_ftreportgriduc_ascx __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((usercontrols_ftreportgriduc_ascx)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(usercontrols_ftreportgriduc_ascx))));
            }
            else {
                __ctrl = new usercontrols_ftreportgriduc_ascx();
            }
            this.FTReportGridUC1 = __ctrl;
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            ((System.Web.UI.Control)(__ctrl)).ID = "FTReportGridUC1";
            // These lines set the styling classes for the header, rows, alternating rows, pager
            // and empty state; grid paging, custom paging, CSV, print and e-mail options are all
            // switched off.
            __ctrl.GridHeaderCss = "grdHead stTxt";
            __ctrl.GridRowCss = "grdRows stTxt";
            __ctrl.GridAltRowCss = "grdAltRows stTxt";
            __ctrl.GridPagerCss = "grdPager txtRt stTxt";
            __ctrl.EmptyDataText = "No Broker Messages found";
            __ctrl.EmptyGridCss = "grdEmpty stTxt";
            __ctrl.GridPaging = false;
            __ctrl.CustomPaging = false;
            __ctrl.CSVReport = false;
            __ctrl.PrintReport = false;
            __ctrl.EmailReport = false;
            // Parsed with the invariant culture so that "100%" reads the same whatever request
            // culture InitializeCulture has chosen.
            __ctrl.Width = System.Web.UI.WebControls.Unit.Parse("100%", System.Globalization.CultureInfo.InvariantCulture);
            // Three comma-separated alignment values, all left. View state is then disabled for
            // the grid, so nothing it would keep in view state is carried across postbacks.
            __ctrl.ColumnAlignment = "left,left,left";
            ((System.Web.UI.Control)(__ctrl)).EnableViewState = false;
            __PageInspector_SetTraceData(__ctrl, null, 1923, 507, false);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrols_pagemenumuc_ascx __BuildControlPMUC1() {
            usercontrols_pagemenumuc_ascx __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((usercontrols_pagemenumuc_ascx)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(usercontrols_pagemenumuc_ascx))));
            }
            else {
                __ctrl = new usercontrols_pagemenumuc_ascx();
            }
            this.PMUC1 = __ctrl;
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            ((System.Web.UI.Control)(__ctrl)).ID = "PMUC1";
            __PageInspector_SetTraceData(__ctrl, null, 2486, 46, false);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrols_footermuc_ascx __BuildControlFUC() {
            usercontrols_footermuc_ascx __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((usercontrols_footermuc_ascx)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(usercontrols_footermuc_ascx))));
            }
            else {
                __ctrl = new usercontrols_footermuc_ascx();
            }
            this.FUC = __ctrl;
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            ((System.Web.UI.Control)(__ctrl)).ID = "FUC";
            __PageInspector_SetTraceData(__ctrl, null, 2654, 42, false);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlfrmMBrokerMessages() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                __ctrl = ((System.Web.UI.HtmlControls.HtmlForm)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(System.Web.UI.HtmlControls.HtmlForm))));
            }
            else {
                __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            }
            // The form's children are added in a fixed order that __RenderfrmMBrokerMessages
            // relies on: 0 header, 1 Refresh, 2 Back, 3 loading panel, 4 grid, 5 page menu, 6
            // footer.
            this.frmMBrokerMessages = __ctrl;
            __ctrl.ID = "frmMBrokerMessages";
            usercontrols_headermuc_ascx __ctrl2 = this.__BuildControlHUC();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl2);
            FTWebControl.FTWebButton __ctrl3 = this.__BuildControllnkRefresh();
            __parser.AddParsedSubObject(__ctrl3);
            FTWebControl.FTWebButton __ctrl4 = this.__BuildControlbtnBack();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.Control __ctrl5 = this.__BuildControldivRefresh();
            __parser.AddParsedSubObject(__ctrl5);
            usercontrols_ftreportgriduc_ascx __ctrl6 = this.__BuildControlFTReportGridUC1();
            __parser.AddParsedSubObject(__ctrl6);
            usercontrols_pagemenumuc_ascx __ctrl7 = this.__BuildControlPMUC1();
            __parser.AddParsedSubObject(__ctrl7);
            usercontrols_footermuc_ascx __ctrl8 = this.__BuildControlFUC();
            __parser.AddParsedSubObject(__ctrl8);
            // The render delegate makes the form's inner output the literal markup and indexed
            // children written by __RenderfrmMBrokerMessages.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderfrmMBrokerMessages));
            __PageInspector_SetTraceData(__ctrl, null, 1053, 45, false);
            return __ctrl;
        }
        
        private void __RenderfrmMBrokerMessages(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/OdinWebCommon/TORVEZA/BrokerMessagesM.aspx", 1098, 45, true);
            // Opens the wrapper div, which is closed only after the optional footer near the end
            // of this method.
            __w.Write("   \r\n        <div id=\"wrapper\">\r\n            ");
            __PageInspector_EndRenderTracing(__w);
            // Header control at index 0, rendered inside the wrapper before the title bar.
            parameterContainer.Controls[0].RenderControl(__w);
            __PageInspector_BeginRenderTracing(__w, "/OdinWebCommon/TORVEZA/BrokerMessagesM.aspx", 1185, 202, true);
            __w.Write("\r\n            <div>\r\n               <div class=\"ttlHdr flLt\">\r\n                    <div class=\"pA2\">Broker" +
                    " Messages</div>\r\n                </div>\r\n                <div class=\"row\">\r\n   " +
                    "                 ");
            __PageInspector_EndRenderTracing(__w);
            // The Refresh button, Back button and hidden loading panel (indices 1 to 3) are
            // written together inside the row div.
            parameterContainer.Controls[1].RenderControl(__w);
            __PageInspector_BeginRenderTracing(__w, "/OdinWebCommon/TORVEZA/BrokerMessagesM.aspx", 1533, 22, true);
            __w.Write("\r\n                    ");
            __PageInspector_EndRenderTracing(__w);
            parameterContainer.Controls[2].RenderControl(__w);
            __PageInspector_BeginRenderTracing(__w, "/OdinWebCommon/TORVEZA/BrokerMessagesM.aspx", 1653, 22, true);
            __w.Write("\r\n                    ");
            __PageInspector_EndRenderTracing(__w);
            parameterContainer.Controls[3].RenderControl(__w);
            __PageInspector_BeginRenderTracing(__w, "/OdinWebCommon/TORVEZA/BrokerMessagesM.aspx", 1856, 67, true);
            __w.Write("\r\n                </div>\r\n                <br />\r\n                 ");
            __PageInspector_EndRenderTracing(__w);
            // Report grid at index 4, placed after the row div and a line break.
            parameterContainer.Controls[4].RenderControl(__w);
            __PageInspector_BeginRenderTracing(__w, "/OdinWebCommon/TORVEZA/BrokerMessagesM.aspx", 2430, 56, true);
            __w.Write("\r\n             </div>\r\n             <br />\r\n            ");
            __PageInspector_EndRenderTracing(__w);
            // Page menu at index 5, outside the inner div but still inside the wrapper.
            parameterContainer.Controls[5].RenderControl(__w);
            __PageInspector_BeginRenderTracing(__w, "/OdinWebCommon/TORVEZA/BrokerMessagesM.aspx", 2532, 15, true);
            __w.Write("\r\n             ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/OdinWebCommon/TORVEZA/BrokerMessagesM.aspx", 2547, 93, false);
            // The footer is built and added on every request but rendered only when the
            // configuration value equals ON exactly; string equality here is ordinal and
            // case-sensitive, so on, On or null all skip it.
            if ((FT.GenericBL.ConfigManager.TORVEZA_INNERPAGE_FOOTER_ACTIVATION == "ON")) {
                __PageInspector_EndRenderTracing(__w);
                parameterContainer.Controls[6].RenderControl(__w);
                __PageInspector_BeginRenderTracing(__w, "/OdinWebCommon/TORVEZA/BrokerMessagesM.aspx", 2696, 14, true);
                __w.Write("\r\n            ");
                __PageInspector_EndRenderTracing(__w);
                __PageInspector_BeginRenderTracing(__w, "/OdinWebCommon/TORVEZA/BrokerMessagesM.aspx", 2710, 5, false);
            }
            // Runs whether or not the footer was rendered, and closes the wrapper div.
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/OdinWebCommon/TORVEZA/BrokerMessagesM.aspx", 2715, 22, true);
            __w.Write("\r\n        </div>\r\n    ");
            __PageInspector_EndRenderTracing(__w);
            __PageInspector_BeginRenderTracing(__w, "/OdinWebCommon/TORVEZA/BrokerMessagesM.aspx", 2737, 7, false);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.LiteralControl __BuildControl__control7() {
            // Closing body and html tags, added last so they follow the form.
            System.Web.UI.LiteralControl __ctrl = new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n");
            __PageInspector_SetTraceData(__ctrl, null, 2744, 20, true);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(torveza_brokermessagesm_aspx __ctrl) {
            // The content type is set and InitializeCulture is called before any child control is
            // built, so the builders run under whatever culture it selects.
            __ctrl.ContentType = "text/html";
            this.InitializeCulture();
            // Top-level order is prologue literal, head, body literal, form, closing literal, and
            // the page renders its children in that order.
            System.Web.UI.LiteralControl __ctrl2 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.HtmlControls.HtmlHead __ctrl3 = this.__BuildControl__control3();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl6 = this.__BuildControl__control6();
            __parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.HtmlControls.HtmlForm __ctrl7 = this.__BuildControlfrmMBrokerMessages();
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.LiteralControl __ctrl8 = this.__BuildControl__control7();
            __parser.AddParsedSubObject(__ctrl8);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialisation runs first, then the control tree is built, the shared file
            // dependencies are attached and request validation is enabled; form, query string and
            // cookie values are validated when those collections are later read.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Fixed value the framework uses to identify this page type; it feeds into view state
            // checks, so changing it can cause view state from earlier renderings to be rejected
            // on postback.
            return -868375093;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Passes the request unchanged to the base page's processing pipeline.
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// Holds a static factory that returns a new page instance, preferring the runtime's object
    /// activator when one is configured.
    /// </summary>
    internal class FastObjectFactory_app_web_brokermessagesm_aspx_b41d62b3 {
        
        /// <summary>
        /// The private constructor keeps the class from being instantiated outside itself; it
        /// serves only as a holder for the static factory.
        /// </summary>
        private FastObjectFactory_app_web_brokermessagesm_aspx_b41d62b3() {
        }
        
        private static object Create_ASP_torveza_brokermessagesm_aspx() {
            if ((System.Web.HttpRuntime.WebObjectActivator != null)) {
                return ((object)(System.Web.HttpRuntime.WebObjectActivator.GetService(typeof(ASP.torveza_brokermessagesm_aspx))));
            }
            else {
                return new ASP.torveza_brokermessagesm_aspx();
            }
        }
    }
}
#pragma warning restore 1591
