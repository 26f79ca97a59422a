/*
 * Lazily created shared instance that loads a text resource line by line and keeps, for each line
 * containing '=', everything after the first '='. Lines without '=' are skipped, and Keywords
 * stays null until fnLoadFile runs. Each load replaces the whole list, so a line "a=b=c" yields
 * the keyword "b=c".
 */
using System;
using System.Collections;
using System.IO;
using UnityEngine;

public class ChatShieldedKeyword
{
    private ArrayList m_keywords;
    private static ChatShieldedKeyword instance = null;
	public static ChatShieldedKeyword GetInstance  ()  {   
		if (instance == null){                                             
			instance = new ChatShieldedKeyword();
		}
		return instance;
	}

	public ChatShieldedKeyword()
	{
	}
	public ArrayList Keywords {
		get{
				return this.m_keywords;
		}
	}
	public void fnLoadFile(string path)
	{
		StringReader sr = null;

		TextAsset textFile= Resources.Load<TextAsset>(path);
		sr = new StringReader(textFile.text);
		string strLine;
        ArrayList alKeyword= new ArrayList();   
		while((strLine=sr.ReadLine())!=null)
		{
			if(strLine.IndexOf('=')==-1)
			{
			}
			else
			{
				string key = strLine.Substring(strLine.IndexOf('=')+1, strLine.Length-strLine.IndexOf('=')-1);
				alKeyword.Add(key);  
			}
		}
		sr.Close();
		sr.Dispose();
		m_keywords = alKeyword;   
	}

}
