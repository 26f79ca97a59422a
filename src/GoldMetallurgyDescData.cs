/*
 * Converts dictionaries of boxed values into typed gold purchase state. GoldMetallurgyEntity holds
 * a purchase count and a gold amount, and GoldMetallurgyDescData wraps one entity together with
 * purchase counts and diamond costs. Every field is read with ToString and then parsed, so a
 * missing key or non-numeric text throws.
 */
using System;using System.Collections.Generic;public class GoldMetallurgyEntity{
/// <summary>
/// goldNum is parsed as long, so a value above 2147483647 still loads, while buyNum must fit in an
/// int.
/// </summary>
public int buyNum;public long goldNum;public GoldMetallurgyEntity(Dictionary<
string,object>srcData){buyNum=int.Parse(srcData["buyNum"].ToString());goldNum=
long.Parse(srcData["goldNum"].ToString());}}public class GoldMetallurgyDescData
{public GoldMetallurgyEntity goldMetallurgyEntity;public int totalBuyNum;public
int surplusBuyNum;public int conBuyNum;public int getGoldNum;public int
needDiamondNum;public int needTotalDiamondNum;public int nextVipBuyNum;public
GoldMetallurgyDescData(Dictionary<string,object>srcData){goldMetallurgyEntity=
new GoldMetallurgyEntity(srcData["goldMetallurgyEntity"]as Dictionary<string,
object>);totalBuyNum=int.Parse(srcData["totalBuyNum"].ToString());
surplusBuyNum=int.Parse(srcData["surplusBuyNum"].ToString());conBuyNum=int.
Parse(srcData["conBuyNum"].ToString());getGoldNum=int.Parse(srcData["getGoldNum"
].ToString());needDiamondNum=int.Parse(srcData["needDiamondNum"].ToString());
needTotalDiamondNum=int.Parse(srcData["needTotalDiamondNum"].ToString());
nextVipBuyNum=int.Parse(srcData["nextVipBuyNum"].ToString());}}
