using UnityEngine;

namespace SanXiao_Sand_Table
{
}
