/*
 * Pairs a prefab path with an action number; the constructor only stores both values.
 */
using UnityEngine;
using Common;

namespace PelnoTra
{
    /*   用来解析fx表格的数据容器    */
    public class ModelPathInfo
    {
        public string path;/*   预制体的具体路径    */
        public int num; /*   动作号码*/
        public ModelPathInfo(string path,int num)
        {
            this.path = path;
            this.num = num;
        }
    }
}
