/*
 * Holds the 1280 by 720 reference screen size as one shared static vector.
 */
using UnityEngine;using System.Collections;using System.Collections.Generic;
public class DesignConstant {public static Vector2 DEVICE_SIZE=new Vector2(1280f
,720f);}
