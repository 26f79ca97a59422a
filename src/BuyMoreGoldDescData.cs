/*
 * Turns dictionaries of boxed values into typed records for a multi-purchase gold result: one
 * record per purchase, totals, the highest crit count, and the costs of the next single or series
 * purchase. Each number is read with ToString and then int.Parse, so a missing key throws
 * KeyNotFoundException and text that is not an integer throws FormatException. The nested
 * GoldMetallurgyEntity is built from the "goldMetallurgyEntity" sub-dictionary. Each element of
 * "goldRecordList" becomes one GetGoldRecordData, in source order.
 */
using System;using System.Collections.Generic;public class GetGoldRecordData{
public int goldNum;public int dimanondNum;public int critNum;public
GetGoldRecordData(Dictionary<string,object>srcData){goldNum=int.Parse(srcData["goldNum"
].ToString());dimanondNum=int.Parse(srcData["dimanondNum"].ToString());critNum=
int.Parse(srcData["critNum"].ToString());}}public class BuyMoreGoldDescData{
public GoldMetallurgyEntity goldMetallurgyEntity;public List<GetGoldRecordData>
goldRecordList;public int getTotalGoldNum;public int needTotalDiamondNum;public
int maxCritNum;public int nextOneDiamondNum;public int nextSeriesDiamondNum;
/// <summary>
/// Entries are cast with as, so a "goldRecordList" value that is not a List&lt;object&gt; makes the
/// foreach throw NullReferenceException.
/// </summary>
public int nextConBuyNum;public BuyMoreGoldDescData(Dictionary<string,object>
srcData){goldMetallurgyEntity=new GoldMetallurgyEntity(srcData[
"goldMetallurgyEntity"]as Dictionary<string,object>);goldRecordList=new List<
GetGoldRecordData>();foreach(var temp in srcData["goldRecordList"]as List<object
>){GetGoldRecordData recordData=new GetGoldRecordData(temp as Dictionary<string
,object>);goldRecordList.Add(recordData);}getTotalGoldNum=int.Parse(srcData[
"getTotalGoldNum"].ToString());needTotalDiamondNum=int.Parse(srcData[
"needTotalDiamondNum"].ToString());maxCritNum=int.Parse(srcData["maxCritNum"].
ToString());nextOneDiamondNum=int.Parse(srcData["nextOneDiamondNum"].ToString());
nextSeriesDiamondNum=int.Parse(srcData["nextSeriesDiamondNum"].ToString());
nextConBuyNum=int.Parse(srcData["nextConBuyNum"].ToString());}}public class
BuyMoreGoldCritDescData{public GoldMetallurgyEntity goldMetallurgyEntity;public
int nextOneDiamondNum;public int nextSeriesDiamondNum;public int nextConBuyNum;
/// <summary>
/// Carries the same entity and next-purchase figures as BuyMoreGoldDescData, without records or
/// totals, and parses them the same way.
/// </summary>
public BuyMoreGoldCritDescData(Dictionary<string,object>srcData){
goldMetallurgyEntity=new GoldMetallurgyEntity(srcData["goldMetallurgyEntity"]as
Dictionary<string,object>);nextOneDiamondNum=int.Parse(srcData[
"nextOneDiamondNum"].ToString());nextSeriesDiamondNum=int.Parse(srcData[
"nextSeriesDiamondNum"].ToString());nextConBuyNum=int.Parse(srcData[
"nextConBuyNum"].ToString());}}
