/*
 * Editor-side enums for map point kinds, point display styles, and message-centre views and types;
 * values run from zero in declaration order, so reordering them changes their numbers.
 */
namespace MY_GAME_Editor
{
    public enum PointType_Editor
    {
        普通,
        宝箱,
        召唤怪兽,
        天赋,
        大宝箱,
    }

    public enum PointUI_Editor
    {
        普通,
        第一关,
        Boss关,
    }

    //消息中心显示界面
    public enum ESXCCI_editor
    {
        eClose,
        eItem,
        eCard,
        eMix,
    }

    //消息中心界面类型
    public enum ESXC_editor
    {
        eFront,
        eMiddle,
        eBack,
        eBlack,
    }

}
