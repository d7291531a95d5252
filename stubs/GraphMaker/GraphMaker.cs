/*
 * Stand-in for the Graph Maker plug-in's node graph (WMG_Graph_Manager, WMG_Node, WMG_Link,
 * WMG_Hierarchical_Tree), written from the game's calls; not the vendor's code. Nodes and links
 * are GameObjects; a link lies midway between its two nodes' local positions, turned towards the
 * second, and keeps its length. Nothing is drawn.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class WMG_Node : MonoBehaviour
{
    public List<WMG_Link> links = new List<WMG_Link>();

    /// <summary>Moves the node and the links that end on it.</summary>
    public void Reposition(float x, float y)
    {
        transform.localPosition = new Vector3(x, y, transform.localPosition.z);
        foreach (WMG_Link link in links.ToArray())
        {
            link.Reposition();
        }
    }
}

public class WMG_Link : MonoBehaviour
{
    public WMG_Node fromNode;
    public WMG_Node toNode;
    public float length;

    public void Reposition()
    {
        Vector3 a = fromNode.transform.localPosition;
        Vector3 b = toNode.transform.localPosition;
        float dx = b.x - a.x, dy = b.y - a.y;
        length = (float)Math.Sqrt(dx * dx + dy * dy);
        transform.localPosition = new Vector3((a.x + b.x) / 2, (a.y + b.y) / 2, transform.localPosition.z);
        transform.localEulerAngles = new Vector3(0, 0, (float)(Math.Atan2(dy, dx) * 180 / Math.PI));
    }
}

public class WMG_Graph_Manager : MonoBehaviour
{
    static GameObject Instance(UnityEngine.Object prefab, GameObject parent, string name)
    {
        GameObject go = prefab != null ? UnityEngine.Object.Instantiate(prefab) as GameObject : null;
        if (go == null)
        {
            go = new GameObject(name);
        }
        go.transform.SetParent(parent.transform, false);
        return go;
    }

    protected static T Need<T>(GameObject go) where T : Component
    {
        T c = go.GetComponent<T>();
        if (c == null)
        {
            c = go.AddComponent<T>();
        }
        return c;
    }

    public GameObject CreateNode(UnityEngine.Object prefabNode, GameObject parent)
    {
        GameObject go = Instance(prefabNode, parent, "WMG_Node");
        Need<WMG_Node>(go);
        return go;
    }

    public GameObject CreateLink(WMG_Node fromNode, GameObject toNode, UnityEngine.Object prefabLink, GameObject parent)
    {
        GameObject go = Instance(prefabLink, parent, "WMG_Link");
        WMG_Link link = Need<WMG_Link>(go);
        link.fromNode = fromNode;
        link.toNode = Need<WMG_Node>(toNode);
        fromNode.links.Add(link);
        link.toNode.links.Add(link);
        link.Reposition();
        return go;
    }

    public void DeleteLink(WMG_Link link)
    {
        link.fromNode.links.Remove(link);
        link.toNode.links.Remove(link);
        Destroy(link.gameObject);
    }

    public void DeleteNode(WMG_Node node)
    {
        foreach (WMG_Link link in node.links.ToArray())
        {
            DeleteLink(link);
        }
        Destroy(node.gameObject);
    }
}

public class WMG_Hierarchical_Tree : WMG_Graph_Manager
{
    public GameObject nodeParent;
    public GameObject linkParent;
    public UnityEngine.Object linkPrefab;

    readonly List<WMG_Link> treeLinks = new List<WMG_Link>();

    /// <summary>Links cell from[i] to cell to[i] (cell numbers count from 1 along nodes), after
    /// removing the links of the previous tree.</summary>
    public void Creat(List<int> from, List<int> to, IEnumerable<Component> nodes)
    {
        foreach (WMG_Link link in treeLinks)
        {
            if (link != null)
            {
                DeleteLink(link);
            }
        }
        treeLinks.Clear();
        List<Component> cells = new List<Component>(nodes);
        for (int i = 0; i < from.Count && i < to.Count; i++)
        {
            if (from[i] < 1 || from[i] > cells.Count || to[i] < 1 || to[i] > cells.Count)
            {
                continue;
            }
            WMG_Node a = Need<WMG_Node>(cells[from[i] - 1].gameObject);
            GameObject link = CreateLink(a, cells[to[i] - 1].gameObject, linkPrefab, linkParent != null ? linkParent : nodeParent);
            treeLinks.Add(link.GetComponent<WMG_Link>());
        }
    }
}
