/*
 * At startup, sets a full-screen 30 Hz resolution and a quality level chosen by the iOS device
 * generation. The checks are separate ifs, but a device reports one generation, so at most one
 * applies. Generations not listed keep the current resolution and quality.
 */
using UnityEngine;

[System.Serializable]
public class Resol : MonoBehaviour {
	
	public virtual void Start(){
		
		// The fifth-generation iPod touch gets the same 852x480 as the iPhone 5, but at Good
		// quality.
		if(iPhoneSettings.generation == iPhoneGeneration.iPodTouch5Gen){
			Screen.SetResolution(852, 480, true, 30);
			QualitySettings.currentLevel = QualityLevel.Good; 
		}
		
		//iPhone 4
		if(iPhoneSettings.generation == iPhoneGeneration.iPhone4){
			Screen.SetResolution(640, 480, true, 30);
			QualitySettings.currentLevel = QualityLevel.Simple; 
		}
		// The iPhone 4S matches the iPhone 4's 640x480 but runs at Good rather than Simple
		// quality.
		if(iPhoneSettings.generation == iPhoneGeneration.iPhone4S){
			Screen.SetResolution(640, 480, true, 30);
			QualitySettings.currentLevel = QualityLevel.Good; 
		}
		
		//iPhone 5
		if(iPhoneSettings.generation == iPhoneGeneration.iPhone5){
			Screen.SetResolution(852, 480, true, 30);
			QualitySettings.currentLevel = QualityLevel.Beautiful; 
		}
		if(iPhoneSettings.generation == iPhoneGeneration.iPhone5C){
			Screen.SetResolution(852, 480, true, 30);
			QualitySettings.currentLevel = QualityLevel.Beautiful; 
		}
		// Among the iPhones, only the 5S gets 1136x640 and Fantastic; the 5 and 5C share 852x480
		// at Beautiful.
		if(iPhoneSettings.generation == iPhoneGeneration.iPhone5S){
			Screen.SetResolution(1136, 640, true, 30);
			QualitySettings.currentLevel = QualityLevel.Fantastic; 
		}
		
		
		// The first iPad Mini and the iPad 2 share 768x576 at Good.
		if(iPhoneSettings.generation == iPhoneGeneration.iPadMini1Gen){
			Screen.SetResolution(768, 576, true, 30);
			QualitySettings.currentLevel = QualityLevel.Good; 
		}
		if(iPhoneSettings.generation == iPhoneGeneration.iPad2Gen){
			Screen.SetResolution(768, 576, true, 30);
			QualitySettings.currentLevel = QualityLevel.Good; 
		}
		
			
		// iPad 3
		if(iPhoneSettings.generation == iPhoneGeneration.iPad3Gen){
			Screen.SetResolution(1024, 768, true, 30);
			QualitySettings.currentLevel = QualityLevel.Beautiful; 
		}

		
		// iPad 4
		if(iPhoneSettings.generation == iPhoneGeneration.iPad4Gen){
			Screen.SetResolution(1152, 864, true, 30);
			QualitySettings.currentLevel = QualityLevel.Beautiful; 
		}
		
		
		//iPad Mini
		if(iPhoneSettings.generation == iPhoneGeneration.iPadMini2Gen){
			Screen.SetResolution(1152, 864, true, 30);
			QualitySettings.currentLevel = QualityLevel.Fantastic; 
		}
		
		// The iPad Air gets the largest size here, 1400x1050 at Fantastic.
		if(iPhoneSettings.generation == iPhoneGeneration.iPadAir1){
			Screen.SetResolution(1400, 1050, true, 30);
			QualitySettings.currentLevel = QualityLevel.Fantastic; 
		}
		
		// Unrecognized iPads and iPhones fall back to Good quality, at 1024x768 and 640x480
		// respectively.
		if(iPhoneSettings.generation == iPhoneGeneration.iPadUnknown){
			Screen.SetResolution(1024, 768, true, 30);
			QualitySettings.currentLevel = QualityLevel.Good; 
		}
		
		if(iPhoneSettings.generation == iPhoneGeneration.iPhoneUnknown){
			Screen.SetResolution(640, 480, true, 30);
			QualitySettings.currentLevel = QualityLevel.Good; 
		}

	}
}
