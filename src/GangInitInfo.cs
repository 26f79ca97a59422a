/*
 * Plain data holder of integer settings, such as an open level and an open cost type and amount,
 * with no behavior.
 */
using UnityEngine;

public class GangInitInfo
{
    public int openLv;
    public int openCostType;
    public int openCostNum;
    public int announceFreeTimes;
    public int announceCost;
    public int giveItem;
    public int itemToContribute;
    public int itemToGangMoney;
    public int itemToCemetery;
    public int warehouseItem;
    public int warehouseItemCost;
    
};
