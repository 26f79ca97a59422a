/*
 * Holds a list of keyword strings loaded from a text resource and shared through an instance that
 * GetInstance creates on first use. fnLoadFile must run before Keywords is useful, since the list
 * is null until then; each later call replaces it with a new list.
 */
using UnityEngine;
using System;
using System.IO;


/// <summary>
/// 禁止使用的关键字，intotal库中获得数据
/// </summary>
public class NameShieldedKeyword
{
    private static NameShieldedKeyword instance = null;


    // 内容局域
    private System.Collections.ArrayList m_keywords = null;


    public NameShieldedKeyword()
    {

    }


    public static NameShieldedKeyword GetInstance()
    {
        if (instance == null)
        {
            instance = new NameShieldedKeyword();
        }
        return instance;
    }


    /// <summary>
    /// 读取存储的关键字
    /// </summary>
    /// <returns>关键词的集合数组</returns>
    public System.Collections.ArrayList Keywords
    {
        get
        {
            return m_keywords;
        }
    }

    public void fnLoadFile(string path)
    {
        StringReader sr = null;
        // The path is a Resources path, and the asset's text is read line by line.
        TextAsset text = Resources.Load<TextAsset>(path);
        sr = new StringReader(text.text);

        string line;
        System.Collections.ArrayList arrAll = new System.Collections.ArrayList();
        while ((line = sr.ReadLine()) != null)
        {
            if (line.IndexOf('=') == -1)
            {
                continue;
            }
            // Lines without '=' are skipped above. Everything after the first '=' is kept, so
            // "a=b=c" yields "b=c" and "a=" yields an empty string.
            string name = line.Substring(line.IndexOf('=') + 1, line.Length - line.IndexOf('=') - 1);
            arrAll.Add(name);
        }
        sr.Close();
        sr.Dispose();
        m_keywords = arrAll;
    }
}
