/*
 * Compares two XML trees for structural equality, returning null on a match or a short text naming
 * the first difference found. Match checks a node's name, type and value, then calls
 * MatchAttributes, then MatchChildren. MatchChildren groups children by name and pairs them
 * regardless of order by calling Match recursively. Names in the ignore table are skipped both as
 * nodes and as attributes.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Parts.AdvancedCollections;
using Parts.AdvancedCollections.Bag;

namespace Parts.XML
{
    /// <summary>
    /// Allows for the comparision of XML documents by structural, as opposed to textual, equivalence.
    /// Tries to match and compare children that are not in the same order.
    /// </summary>
    public class XMLMatch
    {
        /// <param name="ignore">Tags that should not be compared in the children</param>
        public static String Match(XmlNode one, XmlNode other, Dictionary<String,String> ignore)
        {
            // Two null nodes match, but a null expected node against a real one does not.
            if (one == null)
                if (other != null)
                    return "null node expected";
                else
                    return null;
            // ignore if check is specified for this node
            if (ignore != null && ignore.ContainsKey(one.Name))
                return null;
            // The ignore check above comes first, so an ignored node matches even when other is
            // null.
            if (other == null)
                return one.Name + " null node unexpected";
            if (one.Name != other.Name)
                return "different node names " + one.Name + " vs. " + other.Name;
            if (one.NodeType != other.NodeType)
                return one.Name + " different node types: " + one.NodeType.ToString() + " vs. " + other.NodeType.ToString();
            if (one.Value != other.Value)
                return one.Name + " differing node values: " + one.Value + " vs. " + other.Value;
            string faultAt = MatchAttributes(one, other, ignore);
            if (faultAt != null)
                return faultAt;
            faultAt = MatchChildren(one, other, ignore);
            return faultAt;
        }

        public static String MatchAttributes(XmlNode one, XmlNode other, Dictionary<String, String> ignore)
        {
            // ignore is covered by the child matching
            if (one.Attributes != null)
            {
                if (other.Attributes == null)
                    return one.Name + " expected attributes";
                // Ignored attributes are left out of both counts, so an ignored attribute present
                // on only one side causes no mismatch.
                int count = CountCompared(one.Attributes, ignore);
                int otherCount = CountCompared(other.Attributes, ignore);
                if (count != otherCount)
                    return one.Name + " unmatched attribute count: " + count + " vs. " + otherCount;
                // Equal counts, plus every compared attribute of one being found in other with the
                // same value, means the two compared sets are equal.
                foreach (XmlAttribute att in one.Attributes)
                {
                    if (ignore != null && ignore.ContainsKey(att.Name))
                        continue;
                    XmlAttribute matchAtt = other.Attributes[att.Name];
                    if (matchAtt == null || matchAtt.Value != att.Value)
                        return att.Name + " attribute";
                }
            }
            return null;
        }

        public static String MatchChildren(XmlNode one, XmlNode other, Dictionary<String, String> ignore)
        {
            // The total count includes ignored children, so an ignored element must still be
            // present on both sides.
            if (one.ChildNodes.Count != other.ChildNodes.Count)
                return one.Name + " different child node count: " + one.ChildNodes.Count + " vs. " + other.ChildNodes.Count;

            MultiDictionary<string, XmlNode> children = GetChildren(one);
            MultiDictionary<string, XmlNode> otherChildren = GetChildren(other);

            // Only names present in one are walked. Because the totals are equal and each name's
            // count must match, other cannot hold extra names.
            foreach (String name in children.Keys)
            {
                XmlNode[] aMatch = children[name];
                List<XmlNode> toMatch = new List<XmlNode>(otherChildren[name]);

                if (aMatch.Length != toMatch.Count)
                    return one.Name + " differing count of children with name " + name;

                foreach (XmlNode baseNode in aMatch)
                {
                    bool matched = false;
                    // Greedy pairing: each expected child takes the first still-unused candidate
                    // that matches, and that candidate is removed so it is never paired twice. For
                    // <a>1</a><a>2</a> against <a>2</a><a>1</a>, the first child tries 2 and then
                    // takes 1, and the second child takes the remaining 2.
                    for(int i = 0; i < toMatch.Count; i++)
                    {
                        XmlNode tryMatch = toMatch[i];
                        
                        if (Match(baseNode, tryMatch, ignore) == null)
                        {
                            toMatch.RemoveAt(i);
                            matched = true;
                            break;
                        }
                    }
                    if (!matched)
                        return "Cannot match " + name + " in " + one.Name;
                }
            }
            return null;
        }

        private static int CountCompared(XmlAttributeCollection atts, Dictionary<String, String> ignore)
        {
            int count = 0;
            foreach (XmlAttribute att in atts)
                if (ignore == null || !ignore.ContainsKey(att.Name))
                    count++;
            return count;
        }

        private static MultiDictionary<String,XmlNode> GetChildren(XmlNode n)
        {
            MultiDictionary<string, XmlNode> d = new MultiDictionary<string, XmlNode>();
            foreach (XmlNode child in n)
            {
                
                // Text children are keyed by their node type name instead of their Name, while
                // every other child, including comments, uses Name.
                if (child.NodeType == XmlNodeType.Text)
                    d.Add(XmlNodeType.Text.ToString(), child);
                else
                    d.Add(child.Name, child);
            }
            return d;
        }
    }
}
