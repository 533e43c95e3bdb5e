// Stand-in for iTween: MoveBy moves at once, with no animation over "time".
using System;
using System.Collections;
using UnityEngine;

public class iTween
{
    public enum EaseType { linear }

    public static Hashtable Hash(params object[] args)
    {
        Hashtable table = new Hashtable();
        for (int i = 0; i < args.Length; i += 2) table[args[i]] = args[i + 1];
        return table;
    }

    public static void MoveBy(GameObject target, Hashtable args)
    {
        target.transform.localPosition.x += Convert.ToSingle(args["x"]);
    }
}
