/*
 * Choices for how painting is applied: default, custom brush, flood fill, or pattern.
 */
using UnityEngine;

namespace unitycoder_MobilePaint {
	public enum DrawMode { Default, CustomBrush, FloodFill, Pattern } // pen / brush

}
