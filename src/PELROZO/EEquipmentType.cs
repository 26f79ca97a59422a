/*
 * Four equipment slots numbered 0 to 3; COUNT is 4 and ALL is set to 5.
 */
namespace PELROZO {
    public enum EEquipmentType
    {
        Weapon = 0,//武器
        Clothes = 1,//衣服
        Gloves = 2,//手套
        Shoe = 3,//鞋子

        COUNT,
        ALL = 5,
        WEAPON = Weapon,
        SHOES = Shoe,
    }
}
