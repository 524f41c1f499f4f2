/*
 * Drives an audio CD through the Windows MCI string interface, sending text commands to a device
 * that open() registers under the alias "mycd" and that every other member then addresses. Each
 * call builds a command, passes it to mciSendString, and treats a return of 0 as success. Track
 * lengths come from the indexer in milliseconds and are summed by Seek and CurrentTrack to turn
 * track numbers into disc positions, and back again. The device's time format is shared, changing
 * state: open and strTrackLength switch it to minutes:seconds:frames, while Position and the
 * indexer switch it to milliseconds before querying.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace GSaturnTool
{
	public class cdcommand
	{
		
		string ErrorMessage;
		
		/// <summary>
		/// The ANSI entry point is bound, and the strings are marshalled by reference so the native
		/// call can write its reply into the caller's preallocated buffer, up to uReturnLength
		/// characters.
		/// </summary>
		[DllImport("winmm.dll", EntryPoint = "mciSendStringA", ExactSpelling = true, CharSet = CharSet.Ansi, SetLastError = true)]
		public static extern int mciSendString([MarshalAs(UnmanagedType.VBByRefStr)]ref string lpstrCommand, [MarshalAs(UnmanagedType.VBByRefStr)]ref string lpstrReturnString, int uReturnLength, int hwndCallback);
		
		//Se inicializa el cdrom
		
		public bool open() {
			
			string lpstrCommand = "open CDAudio alias mycd wait shareable";
			string lpstrReturnString = "";
			bool RV;
			
			// Only the open command decides the result; the format command that follows is sent
			// whatever happened and its return code is discarded.
			RV = (mciSendString(ref lpstrCommand, ref lpstrReturnString, 0, 0) != 0);
			
			lpstrCommand = "set mycd time format msf";
			lpstrReturnString = "";
			mciSendString(ref lpstrCommand, ref lpstrReturnString, 0, 0);
			if (!RV) {
				return true;
			} else {
				return false;
			}
		}
		
		//Abre la bandeja del cdrom
		
		public bool openDoor() {
			
			string lpstrCommand = "set mycd door open ";
			string lpstrReturnString = "";
			bool RV;

			RV = (mciSendString(ref lpstrCommand, ref lpstrReturnString, 0, 0) != 0);
			if (!RV) {
				return true;
			} else {
				return false;
			}
		}
		
		//Cierra la bandeja del cdrom
		
		public bool closeDoor() {
			
			string lpstrCommand = "set mycd door closed ";
			string lpstrReturnString = "";
            bool RV= mciSendString(ref lpstrCommand, ref lpstrReturnString, 0, 0) != 0; 
            
            if (!RV) 
            {
                return true;
            } 
            else 
            {
                return false;
            }
		}
		
		//Setea el formato en milisegundos
		
		public bool Miliseconds 
		{
			set
			{
				string lpstrCommand;
				string lpstrReturnString;
				// Only a setter exists, and it changes the device's format for every later status
				// and play command, not just the next one.
				if (value) {
					lpstrCommand = "set mycd time format milliseconds";
					lpstrReturnString = "";
				    mciSendString(ref lpstrCommand, ref lpstrReturnString, 0, 0);
				} else {
					lpstrCommand = "set mycd time format msf";
					lpstrReturnString = "";
					mciSendString(ref lpstrCommand, ref lpstrReturnString, 0, 0);
				}
			}
		}
		
		//Play
		
		public bool Play() {
			string lpstrCommand = "play mycd";
			string lpstrReturnString = "";
			int RV;
			bool functionReturnValue = false;

			RV = mciSendString(ref lpstrCommand, ref lpstrReturnString, 0, 0);
			if (RV == 0) {
				functionReturnValue = true;
			} else {
				functionReturnValue = false;
			}
			return functionReturnValue;
		}
		
		//Close
		
		public int StopMCI() {
			int functionReturnValue = 0;
			string lpstrCommand = "Close mycd";
			string lpstrReturnString = "";
			int RV;

			// The results are inverted from Play and Pause: -1 on success and 0 on failure.
			RV = mciSendString(ref lpstrCommand, ref lpstrReturnString, 0, 0);
			if (RV == 0) {
				functionReturnValue = -1;
			} else {
				functionReturnValue = 0;
			}
			return functionReturnValue;
		}
		
		//Stop
		
		public int StopPlay() {
			int functionReturnValue = 0;
			string lpstrCommand = "stop mycd";
			string lpstrReturnString = "";
			int RV;

			RV = mciSendString(ref lpstrCommand, ref lpstrReturnString, 0, 0);
			if (RV == 0) {
				functionReturnValue = -1;
			} else {
				functionReturnValue = 0;
			}
			return functionReturnValue;
		}
		
		//Devuelve la cantidad de temas

		public int Count 
		{
			get
			{
				int RV;
				// Padding the buffer to 255 characters gives the native call room to write;
				// FixString later strips the unused padding.
				string lpstrReturnString = new string(' ', 255);
				string lpstrCommand = "status mycd number of tracks wait";
				RV = mciSendString(ref lpstrCommand, ref lpstrReturnString, 255, 0);
				if (RV == 0) {
					lpstrReturnString = FixString(lpstrReturnString);
					return Conversions.ToInteger(lpstrReturnString);
				} else {
					return -1;
				}
			}
		}

		//Pausa el cdrom

		public bool Pause() {
			string lpstrCommand = "pause mycd";
			string lpstrReturnString = "";
			int RV;
			bool functionReturnValue = false;

			RV = mciSendString(ref lpstrCommand, ref lpstrReturnString, 0, 0);
			if (RV == 0) {
				functionReturnValue = true;
			} else {
				functionReturnValue = false;
			}
			return functionReturnValue;
		}
		
		//Seek

		public bool Seek(int Value) {
			bool functionReturnValue = false;
			int RV = 0;
			int start = 0;
			int finish = 0;
			string lpstrReturnString;
			string lpstrCommand;
			int i;
			int j;
            int k;
			// Track 1 plays from the disc's reported start position, passed back as returned, so
			// it stays in whatever time format is current.
			if (Value == 1) {
				lpstrReturnString = new string(' ', 255);
				lpstrCommand = "status mycd  start position";
				RV = mciSendString(ref lpstrCommand, ref lpstrReturnString, lpstrReturnString.Length, 0);
				if (RV == 0) {
					lpstrReturnString = FixString(lpstrReturnString);
					lpstrCommand = ("play mycd from " + lpstrReturnString);
					lpstrReturnString = "";
					RV = mciSendString(ref lpstrCommand, ref lpstrReturnString, 0, 0);
					functionReturnValue = (RV == 0);
				} else {
					functionReturnValue = false;
				}
			} else {
			    try {
    				start =0;
    				finish =0;
    				// Start is the sum of the lengths of the tracks before Value, and finish adds
    				// Value's own length; with lengths 200000 and 180000 ms, Value 2 gives from
    				// 200000 to 380000. The indexer has already switched the device to
    				// milliseconds by the time play is sent.
    				k = Value -1;

    				for (i = 1; i <= k; i++) 
    				{
    					start = (start + this[i]);
    				}
    				j = Value;

    				for (i = 1; i <= j; i++) 
    				{
    					finish = (finish + this[i]);
    				}
    				lpstrCommand = ("play mycd from " + Conversion.Str(start) + " to " + Conversion.Str(finish));
    				lpstrReturnString = "";
    				RV = mciSendString(ref lpstrCommand, ref lpstrReturnString, 0, 0);
			    }
			    catch(Exception ex)
			    {
			        // If summing or the play command throws, start is recomputed and playback runs
			        // from there with no end point.
			        start =0;
    				finish =0;
    				int m = Value -1;

    				for (i = 1; i <= m; i++) 
    				{
    					start = (start + this[i]);
    				}

                    lpstrCommand = ("play mycd from " + Conversion.Str(start));
                    lpstrReturnString = "";
                    RV = mciSendString(ref lpstrCommand, ref lpstrReturnString, 0, 0);
			    }
				if (RV == 0) {
					functionReturnValue = true;
				} else {
					functionReturnValue = false;
				}
			}
			return functionReturnValue;
		}
		
		//Esta es la funcion que convierte los datos, retorna el actual milisegundo
		
		int Position 
		{
			get
			{
				int functionReturnValue;
				string lpstrReturnString = new string(' ', 255);
				string lpstrCommand = "status mycd position";
				int RV;
				// The format is forced to milliseconds so the reply can be compared with the sums
				// of indexer lengths used by CurrentTrack.
				this.Miliseconds = true;
				RV = mciSendString(ref lpstrCommand, ref lpstrReturnString, 255, 0);
				if (RV == 0) {
					lpstrReturnString = this.FixString(lpstrReturnString);
					functionReturnValue = Conversions.ToInteger(lpstrReturnString);
				} else {
					functionReturnValue = -1;
				}
				return functionReturnValue;
			}
		}

		//Esta funcion acomoda el string que me devuelve el mcisendstring

		string FixString(string strBad) {
			int I;
			string functionReturnValue = null;
            string C;
			// Only characters with codes 33 to 122 are kept, which drops spaces, the terminating
			// null and control characters but keeps digits and colons; if none qualify the result
			// stays null.
			for (I = 1; I <= strBad.Length; I++) 
			{
				C = strBad.Substring(I -1, 1);
				if ((C[0] > 32) & (C[0] < 123)) {
					functionReturnValue += C;
				}
			}
			return functionReturnValue;
		}
		
		//Esta funcion convierte un valor de milisegundos a track
		private int CurrentTrack(int pos) 
		{
			int i;
			int j;
			int count = this.Count;
			try 
			{
				// Walks cumulative track lengths until they reach pos or the last track is hit;
				// with lengths 200000 and 180000 and pos 250000, the sum passes 200000, moves to
				// track 2 at 380000, and returns 2.
				i = 1;
				j = this[i];
				while (pos > j && i < count) {
					i = i + 1;
					j = j + this[i];
				}
				return i;
			} 
			catch(System.Exception exception) 
			{
				// Any exception closes the device entirely before returning -1.
				this.StopMCI();
				return -1;
			}
		}
		
		//Ir al siguiente track

		public bool Forward() {
			bool functionReturnValue = false;
			int Current = CurrentTrack(this.Position);
			if (Current == -1) {
				functionReturnValue = false;
			} else if (Current + 1 <= this.Count) {
				functionReturnValue = this.Seek(Current + 1);
			}
			return functionReturnValue;
		}
		
		//Ir al track anterior

		public bool Previous() {
			bool functionReturnValue;
			int Current = CurrentTrack(this.Position);
			if (Current == -1) {
				functionReturnValue = false;
			} else if (Current == 1) {
				// There is no earlier track to go to, so it calls Play instead of seeking.
				functionReturnValue = this.Play();
			} else {
				functionReturnValue = this.Seek(Current - 1);
			}
			return functionReturnValue;
		}
		
		//Esta propiedad devuelve el tamaño en milisegundos de un track
		[System.Runtime.CompilerServices.IndexerName("TrackLength")]
		public int this[int track] 
		{
			get
			{
				int functionReturnValue;
				string lpstrReturnString = new string(' ', 255);
				int RV;
				// Each read switches the device to milliseconds, so callers relying on another
				// format afterwards must set it again.
				string lpstrCommand = "set mycd time format milliseconds";
				mciSendString(ref lpstrCommand, ref lpstrReturnString, 0, 0);

				lpstrCommand = "status mycd length track " + Conversions.ToString(track);
				RV = mciSendString(ref lpstrCommand, ref lpstrReturnString, 255, 0);
				if (RV == 0) {
					lpstrReturnString = this.FixString(lpstrReturnString);
					functionReturnValue = Conversions.ToInteger(lpstrReturnString);
				} else {
					functionReturnValue = -1;
				}
				return functionReturnValue;
			}
		}
		
		//Esta propiedad devuelve el tamaño en minutos de un track
		public string strTrackLength(int track)  
		{
			int RV;
			string lpstrReturnString = new string(' ', 255);
			string functionReturnValue;
			string lpstrCommand;

			// Switching to minutes:seconds:frames makes the reply look like "03:25:40"; the code
			// keeps the text before the second colon, giving "03:25", and returns an empty string
			// if the command fails.
			this.Miliseconds = false;
			lpstrCommand = "status mycd length track " + Conversions.ToString(track);
			RV = mciSendString(ref lpstrCommand, ref lpstrReturnString, lpstrReturnString.Length, 0);
			if (RV == 0) {
				lpstrReturnString = this.FixString(lpstrReturnString);
				int point;
				int start = 0;
				string str1;
				string str2;
				point = lpstrReturnString.IndexOf(":", start);
				str1 = lpstrReturnString.Substring(start, point);
				start = point + 1;
				point = lpstrReturnString.IndexOf(":", start);
				str2 = lpstrReturnString.Substring(start, point - start);
				functionReturnValue = str1 + ":" + str2;
			} else {
				functionReturnValue = "";
			}
			return functionReturnValue;
		}
	}
}
