using System;
using System.Collections;
using System.IO;
using System.Xml;
using Parts;
using Parts.AdvancedCollections;
using Parts.AdvancedCollections.Bag;
using Parts.Text;

namespace Parts.StateCharts.XMI
{
    /// <summary>
    /// Constructs statecharts based upon an XMI 1.1 input stream
    /// </summary>
    public class XMIImporter : IImporter
    {
#region CONSTANTS
        private const string UML_NS = "omg.org/UML/1.4";
        private const string TRANSITIONS_NAME      = "UML:StateMachine.transitions";
        private const string UML_MODEL_NAME        = "UML:Model";
        private const string SYNCH_STATE_NAME      = "UML:SynchState";
        private const string COMPOSITE_STATE_NAME  = "UML:CompositeState";
        private const string FINAL_STATE_NAME      = "UML:FinalState";
        private const string PSEUDOSTATE_NAME      = "UML:Pseudostate";
        private const string TOP_STATE_NAME        = "UML:StateMachine.top";
        private const string SUBVERTEX_NAME        = "UML:CompositeState.subvertex";
        private const string JUNCTION_PSEUDO_KIND  = "junction";
        private const string CHOICE_PSEUDO_KIND    = "choice";
        private const string DEEP_HISTORY_PSEUDO_KIND  = "deepHistory"; 
        private const string INITIAL_PSEUDO_KIND   = "initial";
        private const string TIME_EVENT_NAME       = "UML:TimeEvent";
        private const string CALL_EVENT_NAME       = "UML:CallEvent";
        private const string CHANGE_EVENT_NAME     = "UML:ChangeEvent";
        private const string SIGNAL_EVENT_NAME     = "UML:SignalEvent";
        private const string STATE_MACHINE_NAME    = "UML:StateMachine";
        private const string TARGET_ATTR       = "target";
        private const string SOURCE_ATTR       = "source";
        private const string BODY_ATTR         = "body";
        private const string CONCURRENT_ATTR   = "isConcurrent";
        private const string NAME_ATTR         = "name";
        private const string ID_ATTR           = "xmi.id";

        private static readonly string NODE_XPATH 
            = StringTools.Join("|", new string[] {
                SUBVERTEX_NAME + "/" + COMPOSITE_STATE_NAME,
                SUBVERTEX_NAME + "/" + PSEUDOSTATE_NAME,
                SUBVERTEX_NAME + "/" + SYNCH_STATE_NAME,
                SUBVERTEX_NAME + "/" + FINAL_STATE_NAME});

        private static readonly string EVENT_XPATH 
            = StringTools.Join("|", new string[] {
            SIGNAL_EVENT_NAME,
            CALL_EVENT_NAME,
            TIME_EVENT_NAME,
            CHANGE_EVENT_NAME});
#endregion

#region Method

        IChartFactory f;
        
        /// <summary>
        /// Returns a new XMIImporter
        /// </summary>
        public XMIImporter() : this(new StateChartFactory()) {}

        XmlNamespaceManager ns = null; 
        /// <summary>
        /// Returns a new XMIImporter
        /// </summary>
        /// <param name="f">the factory to use in building the statechart</param>
        public XMIImporter(IChartFactory f) {
            this.f = f;
        
            ns = new XmlNamespaceManager(new NameTable());
            ns.AddNamespace("UML", UML_NS);
        }

        /// <summary>
        /// Extracts the UML portion of the XMI document
        /// </summary>
        /// <param name="xmiFile">the file name of the XMI document</param>
        /// <returns>the UML content of the document</returns>
        public string ExtractModel(string xmiFile)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(xmiFile);
            XmlNodeList nodes = doc.GetElementsByTagName(UML_MODEL_NAME);
            if(nodes == null || nodes.Count <=0)
                throw new StateChartException("No model found in file " + xmiFile);
            XmlNode root = nodes[0];
            string ret = root.OuterXml;
            return ret;
        }

        /// <summary>
        /// Imports one and only one statechart
        /// </summary>
        /// <param name="xmiStr">the string to import</param>
        /// <returns>the imported statechart</returns>
        public IChart ImportFromString(string xmiStr) 
        {
            using(TextReader r = new StringReader(xmiStr)) 
                return Import(r);
        }
        /// <summary>
        /// Imports one and only one statechart
        /// </summary>
        /// <param name="r">the reader for the stream</param>
        /// <returns>the imported statechart</returns>
        public IChart Import(TextReader r) {
            IDictionary records = ImportAll(r);
            StateChartException.Assert(records.Keys.Count == 1,
                "More than one chart in file");
            IList l = new ArrayList(records.Values);
            return (IChart)l[0];
        }
        public IChart Import(Stream s) 
        {
            using(TextReader r = new StreamReader(s))
                return Import(r);
        }
        public IChart Import(string fname) {
            using(Stream s = File.OpenRead(fname)) {
                IChart chart = Import(s);
                s.Close();
                return chart;
            }
        }
        /// <summary>
        /// Imports one and only one statechart with the given name from a document
        /// with multiple statecharts defined 
        /// </summary>
        /// <param name="fname">the file name defining the document</param>
        /// <param name="chartName">the desired statechart name</param>
        /// <returns>the named chart</returns>
        public IChart Import(string fname, string chartName) {  
            XmlDocument xml = new XmlDocument();
            xml.Load(fname);
            BagDictionary charts =  ImportByName(xml);
            StateChartException.Assert(charts.Contains(chartName),
                "No such chart " + chartName);
            Set set = charts[chartName];
            //we know that no two charts can share the same name
            return (IChart)set.Singleton;
        }
        public IDictionary ImportAll(TextReader r) {
            XmlDocument xml = new XmlDocument();
            xml.Load(r);
            IDictionary charts = Import(xml);
            return charts;
        }
        public IDictionary ImportAll(Stream s) 
        {
            using(TextReader r = new StreamReader(s))
                return ImportAll(r);
        }
        public IDictionary Import(XmlDocument xml) {
            IDictionary charts = new Hashtable();
            Import(xml, charts, new Found(FindByID));
            return charts;
        }
        public BagDictionary ImportByName(XmlDocument xml) {
            BagDictionary charts = new BagDictionary();
            Import(xml, charts, new Found(FindByName));
            return charts;
        }
        private void FindByName(object col, IChart foundObject) {
            BagDictionary charts = col as BagDictionary;
            charts.Add(foundObject.Name, foundObject);
        }
        private void FindByID(object col, IChart foundObject) {
            IDictionary charts = col as IDictionary;
            charts[foundObject.ID] = foundObject;
        }
        public delegate void Found(object collection, IChart foundObject);
        public void Import(XmlDocument xml, object col, Found found) {
            XmlNodeList machNodes = xml.GetElementsByTagName(STATE_MACHINE_NAME);
            StateChartException.Assert(machNodes != null, "No statecharts found");    
            IDictionary charts = new Hashtable();
            foreach(XmlNode chartNode in machNodes) {
                IChart chart = ConstructChart(chartNode);
                found(col, chart);
            }
        }
        /// <summary>
        /// Constructs a statechart from its XMI characterization.  Triggers
        /// are derived by caching using the trigger name
        /// </summary>
        /// <param name="chartNode">the xml content corresponding to statechart</param>
        /// <returns>the imported statechart</returns>
        public IChart ConstructChart(XmlNode chartNode)
        {
            string id = GetAttribute(chartNode, ID_ATTR);
            string name = GetAttribute(chartNode, NAME_ATTR);
            IChart chart = f.GetChart(id, name);
            GetTriggers(chart, chartNode.ParentNode);
            GetTopState(chart, chartNode);
            GetEdges(chart, chartNode);
            return chart;
        }
        /// <summary>
        /// Extracts trigger definifitions from containing xmi node
        /// </summary>
        /// <param name="chart">the chart to add triggers to</param>
        /// <param name="n">the containing node</param>
        private void GetTriggers(IChart chart, XmlNode n) 
        {
            XmlNodeList nl = n.SelectNodes(EVENT_XPATH, ns);
            foreach(XmlNode t in nl) GetTrigger(chart, t);
        }
        /// <summary>
        /// Extracts a single trigger definition based upon type, and adds 
        /// it to the chart
        /// </summary>
        /// <param name="chart">the chart to add the trigger to</param>
        /// <param name="n">the xml description of the trigger</param>
        private void GetTrigger(IChart chart, XmlNode n) {
            string id   = GetAttribute(n, ID_ATTR);
            string name = GetAttribute(n, NAME_ATTR);
            EventType type = GetTriggerType(n);
            ITrigger t = f.GetTrigger(type, id, name);
            chart.Add(t);
        }
        /// <summary>
        /// Converts an xml rep of a trigger to its internal representation
        /// </summary>
        /// <param name="n">the xml rep of the trigger</param>
        /// <returns>an internal representaion of the event type for this trigger</returns>
        private EventType GetTriggerType(XmlNode n)
        {
            switch(n.Name) {
            case SIGNAL_EVENT_NAME:
                return EventType.Signal;
            case CALL_EVENT_NAME:
                return EventType.Call;
            case CHANGE_EVENT_NAME:
                return EventType.Change;
            case TIME_EVENT_NAME:
                return EventType.Time;
            default:
                return EventType.Signal;
            };
        }
        /// <summary>
        /// Returns the right most state represented in the statechart xmi
        /// i.e., the top state of the chart.
        /// </summary>
        /// <param name="chart">the chart to add the top state to</param>
        /// <param name="n">the state containing node</param>
        private void GetTopState(IChart chart, XmlNode n) {
            XmlNode top = 
                n.SelectSingleNode(TOP_STATE_NAME + "/" + COMPOSITE_STATE_NAME,
                ns);
            INode node = GetState(chart, top, null);
            //the chart inherits the top node's start state, in all cases
            chart.Start = node.Start;
        }
        /// <summary>
        /// Allocates a single state node, and adds the node to the chart
        /// </summary>
        /// <param name="chart">the chart we are building</param>
        /// <param name="n">the xmi containing this node</param>
        /// <param name="parent">the parent of this node</param>
        /// <returns>the internal representation of the node</returns>
        private INode GetState(IChart chart, XmlNode n, INode parent) {
            //recursively get state's children
            XmlNodeList childNodes = n.SelectNodes(NODE_XPATH, ns);
        
            //determine kind based upon node type
            NodeType kind = GetNodeType(n, childNodes);
            string id   = GetAttribute(n, ID_ATTR);
            string name = GetAttribute(n, NAME_ATTR);
            string isConcurrent = GetAttribute(n, CONCURRENT_ATTR);
        
            INode c = f.GetNode(kind,id, name, parent, IsConcurrent(isConcurrent));
            chart.Add(c);
            foreach(XmlNode childNode in childNodes)
                GetState(chart, childNode, c);
            return c;
        }
        private static bool IsConcurrent(string isConcurrent){
            return isConcurrent != null && isConcurrent.ToLower() == "true";
        }
        /// <summary>
        /// Parses kind values based upon xmi rep
        /// </summary>
        private static NodeType GetNodeType(XmlNode n, XmlNodeList substateNodes) {
            switch(n.Name) {
                case COMPOSITE_STATE_NAME :
                    return (substateNodes.Count>0)? NodeType.Complex : NodeType.Simple;
                case PSEUDOSTATE_NAME :
                    return GetPseudoStateType(n);
                case SYNCH_STATE_NAME :
                    return NodeType.Synch;
                case FINAL_STATE_NAME :
                    return NodeType.Final;
                default :
                    throw new StateChartException("Unknown state " + n.Name);
            }
        }
        private static NodeType GetPseudoStateType(XmlNode n) {
            string kind = GetAttribute(n, "kind");
            switch(kind) {
                case INITIAL_PSEUDO_KIND :
                    return NodeType.Start;
                case DEEP_HISTORY_PSEUDO_KIND :
                    return NodeType.DeepHistory;
                case CHOICE_PSEUDO_KIND :
                    return NodeType.Choice;
                case JUNCTION_PSEUDO_KIND :
                    return NodeType.Junction;
                default :
                    throw new StateChartException("Unknown pseudo state kind " + kind);
            }
        }
        private void GetEdges(IChart chart, XmlNode n) {
            XmlNode edgesNode = n.SelectSingleNode(TRANSITIONS_NAME, ns);
            if(edgesNode == null)
                return;
            foreach(XmlNode edgeNode in edgesNode.ChildNodes)
                GetEdge(chart, edgeNode);
        }
        private void GetEdge(IChart chart, XmlNode n)
        {
            string id = GetAttribute(n, ID_ATTR);
            string name = GetAttribute(n, NAME_ATTR);
            string source = GetAttribute(n, SOURCE_ATTR);
            string target = GetAttribute(n, TARGET_ATTR);
            INode sourceNode = (INode)chart.States[source];
            INode targetNode = (INode)chart.States[target];
            string triggerID = GetAttribute(n, "trigger");
            ITrigger trigger = GetTrigger(triggerID, chart);
            IGuard g = GetGuard(n);
            StateChartException.Assert(sourceNode != null,
                "Source node cannot be null");
            StateChartException.Assert(targetNode != null,
                "Target node cannot be null");
            IEdge e = f.GetEdge(id, sourceNode, name, g , trigger, targetNode);
            chart.Add(e);
        }
        private IGuard GetGuard(XmlNode n)
        {
            IGuard g = null;
            XmlNode guardNode = n.SelectSingleNode("UML:Transition.guard/UML:Guard", ns); 
            if(guardNode == null)
                return null;
            string id = GetAttribute(guardNode, ID_ATTR);
            IBoolean exp = GetGuardExpression(guardNode);
            g = f.GetGuard(id, exp);
            return g;
        }
        private IBoolean GetGuardExpression(XmlNode n)
        {
            XmlNode exprNode = n.SelectSingleNode("UML:Guard.expression", ns);
            IBoolean b = GetBoolean(exprNode);
            return b;
        }
        private IBoolean GetBoolean(XmlNode exprNode) {
            XmlNode n = exprNode.SelectSingleNode("UML:BooleanExpression", ns); 
            string id = GetAttribute(n, ID_ATTR);
            string body = GetAttribute(n, BODY_ATTR);
            IBoolean b = f.GetBoolean(id, body);
            return b;
        }
        /// <summary>
        /// Extracts references to triggers within a statechart
        /// </summary>
        /// <param name="trigger_id">this id of the trigger</param>
        /// <param name="chart">the chart containing the trigger</param>
        private static ITrigger GetTrigger(string trigger_id, IChart chart) 
        {
            if(trigger_id == null)
                return null;
            ITrigger t = (ITrigger)chart.Triggers[trigger_id];
            StateChartException.Assert(t != null, 
                "Unknown trigger with id " + trigger_id); 
            return t;
        }
        private static string GetAttribute(XmlNode n, string name) {
            XmlAttribute attr = n.Attributes[name];
            return (attr == null) ? null: attr.Value;
        }
        #endregion
    }
}
