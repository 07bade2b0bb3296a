/*
 * MissionObject subclass whose constructor only sets the mission target type to 13.
 */
namespace PelnoTra {
	public class Collection : MissionObject {
		public Collection () {
			m_targetType = 13;
		}

	}
}
