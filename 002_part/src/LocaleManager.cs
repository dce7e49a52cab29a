/*
 * Holds one static string table for UI text, loaded per grade from a text resource; getLiteral
 * returns the key itself when no entry exists.
 */
using System.Collections.Generic;
using UnityEngine;

//多语言管理类
public class LocaleManager{
	static Dictionary<string, string> locale = new Dictionary<string, string>(); //文本字典
	
	//加载当前本地化语言
	public static void loadCurrentLocale(){
		if (locale != null) {
			loadLocale("class_"+Utils.classIndex);
		}
	}

	//加载
	public static void loadLocale(string locale_name) {
        // Entries split on '?' and key from value on full-width '＄': "a＄1?\r\nb＄2" gives a→1 and
        // b→2, with CRLF stripped from every key after the first. A missing asset falls back to
        // class_1. Add rejects keys already present, so ClearDictionary must run before another
        // locale loads.
        TextAsset localeXML = (TextAsset)Resources.Load("Locales/" + locale_name);//加载文本资源
        if (localeXML == null)
        {
            loadLocale("class_1");
        }
        else
        {
            string[] textList = localeXML.ToString().Split('?');
            for (int i = 0; i < textList.Length; i++)
            {
                string[] temp  = textList[i].Split('＄');
                string name = temp[0];
                if(i>0){
                    name = name.Replace("\r\n","");
                }
                locale.Add(name,temp[1]);
            }
        }
    }

	//根据键获取键的值  得到不同语言的文本
	public static string getLiteral(string key) {
		if (!locale.ContainsKey(key)) {
			return key;
		}
		return locale[key] as string ?? key;
	}
	public static void ClearDictionary() {
		locale.Clear();
	}
}
