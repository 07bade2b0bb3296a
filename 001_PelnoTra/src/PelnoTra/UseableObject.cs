/*
 * MissionObject subclass whose constructor only sets the mission target type to 15.
 */
using UnityEngine;
using Common;

namespace PelnoTra {
	//使用类型收集物
	public class UseableObject : MissionObject {
		public UseableObject () {
			m_targetType = 15;
		}
	}
}
