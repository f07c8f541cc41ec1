namespace SOLLAVIA.BradeVia.BusinessObjects.CodeLists {
    using SOLLAVIA.BradeVia.BusinessEntities.Document;
    using SOLLAVIA.BradeVia.DataAccessComponents.CodeLists;
    using System;
    using System.Data.SqlTypes;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Business object for the recipients code list.
    /// </summary>
    public class PrejemnikiBO : BaseBusinessObject {
        private PrejemnikiDAL _prejemnikiDAL;

        protected override void Dispose(bool disposing) {
            if ((disposing && (this._prejemnikiDAL != null))) {
                this._prejemnikiDAL.Dispose();
                this._prejemnikiDAL = null;
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Created on first use and released in Dispose. After Dispose, the next access creates a
        /// new instance.
        /// </summary>
        protected PrejemnikiDAL PrejemnikiDAL {
            get {
                if ((this._prejemnikiDAL == null)) {
                    this._prejemnikiDAL = new PrejemnikiDAL();
                }
                return this._prejemnikiDAL;
            }
        }

        public void GetPrejemniki(ref DSDocument dsDocument) {
            this.PrejemnikiDAL.SelectAll(ref dsDocument, null);
        }
        
        public string[] SavePrejemniki(ref DSDocument dsDocument) {
            return this.PrejemnikiDAL.Update(ref dsDocument, null);
        }

        public DSDocument.PrejemnikRow GetPrejemnikRow(Guid aID) {
            return this.PrejemnikiDAL.SelectSingle(aID, null);
        }
		
		public DSDocument.PrejemnikRow GetPrejemnikRowByIBAN(string aIBAN) {
            return this.PrejemnikiDAL.SelectSingleByIBAN(aIBAN, null);
        }

		public Guid GetPrejemnikRowByBIC(string aBIC) {
            return this.PrejemnikiDAL.SelectSingleByBIC(aBIC, null);
        }
		
		public Guid GetPrejemnikRowBanka(string aBanka) {
            return this.PrejemnikiDAL.SelectSingleBanka(aBanka, null);
        }
		
		// matematicni algoritem oz. ISO preverba za vnos IBAN-a
		public bool validateISO7064(string vhod) {
			string mat_iban_rac = "";
			string nat_vhod = "";
			try {
				// Moves the first four characters (country code and check digits) to the end, so
				// the check digits take part in the mod-97 test. Input shorter than four
				// characters throws and the catch returns false.
				mat_iban_rac = vhod.Substring(4) + vhod.Substring(0, 4);
				// Each letter becomes two digits, A=10 up to Z=35. Other characters are appended
				// unchanged, so a space or symbol makes the later digit conversion fail and the
				// method return false.
				foreach (char c in mat_iban_rac.ToUpper()) {
					if (c == 'A') {
						nat_vhod = nat_vhod + "10";
					} else if (c == 'B') {
						nat_vhod = nat_vhod + "11";
					} else if (c == 'C') {
						nat_vhod = nat_vhod + "12";
					} else if (c == 'D') {
						nat_vhod = nat_vhod + "13";
					} else if (c == 'E') {
						nat_vhod = nat_vhod + "14";
					} else if (c == 'F') {
						nat_vhod = nat_vhod + "15";
					} else if (c == 'G') {
						nat_vhod = nat_vhod + "16";
					} else if (c == 'H') {
						nat_vhod = nat_vhod + "17";
					} else if (c == 'I') {
						nat_vhod = nat_vhod + "18";
					} else if (c == 'J') {
						nat_vhod = nat_vhod + "19";
					} else if (c == 'K') {
						nat_vhod = nat_vhod + "20";
					} else if (c == 'L') {
						nat_vhod = nat_vhod + "21";
					} else if (c == 'M') {
						nat_vhod = nat_vhod + "22";
					} else if (c == 'N') {
						nat_vhod = nat_vhod + "23";
					} else if (c == 'O') {
						nat_vhod = nat_vhod + "24";
					} else if (c == 'P') {
						nat_vhod = nat_vhod + "25";
					} else if (c == 'Q') {
						nat_vhod = nat_vhod + "26";
					} else if (c == 'R') {
						nat_vhod = nat_vhod + "27";
					} else if (c == 'S') {
						nat_vhod = nat_vhod + "28";
					} else if (c == 'T') {
						nat_vhod = nat_vhod + "29";
					} else if (c == 'U') {
						nat_vhod = nat_vhod + "30";
					} else if (c == 'V') {
						nat_vhod = nat_vhod + "31";
					} else if (c == 'W') {
						nat_vhod = nat_vhod + "32";
					} else if (c == 'X') {
						nat_vhod = nat_vhod + "33";
					} else if (c == 'Y') {
						nat_vhod = nat_vhod + "34";
					} else if (c == 'Z') {
						nat_vhod = nat_vhod + "35";
					} else {
						nat_vhod = nat_vhod + c;
					}
				}
				
				// The digit string can be longer than any number type holds, so the remainder of
				// the number modulo 97 is taken digit by digit. The IBAN is accepted only when it
				// equals 1.
				int ostanek = 0;
				foreach (char d in nat_vhod) {
					ostanek = (ostanek * 10 + Convert.ToInt32(d.ToString())) % 97;
				}
				
				if (ostanek == 1) {
					return true;
				} else {
					return false;
				}
			} catch { return false;}
		}
		
		//preverbe davcne na formalne vrednosti
		public bool validateDavcna (string aDavcna) {
			bool jeOK = false;
			int vsota = 0;
			int i = 1;
			int mod = 0;
			int zdavcna = 0;
			int kdavcna = 0;
			
            // Only exactly eight digits are checked. Anything else returns false, while a
            // null input throws here.
            if (System.Text.RegularExpressions.Regex.IsMatch(aDavcna, "^[0-9]{8}$")) {	
				foreach (char c in aDavcna) {
					if (i <= 7) {
						// Weights run from 8 for the first digit down to 2 for the seventh. For
						// example, "1234567" gives 8+14+18+20+20+18+14 = 112.
						vsota = vsota + ((9 - i) * Convert.ToInt32(c.ToString()));
					} else if (i == 8) {
						zdavcna = Convert.ToInt32(c.ToString());
					}
					i++;
				}
				mod = (int) System.Data.SqlTypes.SqlInt32.Modulus(vsota, 11);
				// Remainders 0 and 1 both expect control digit 0. Otherwise the control digit is
				// 11 minus the remainder, so 112 mod 11 = 2 expects 9 as the eighth digit.
				if (mod == 0 || mod == 1) {
					kdavcna = 0;
				} else {
					kdavcna = 11 - mod;
				}
				if (kdavcna == zdavcna) {
					jeOK = true;
				}		 
			}
			return jeOK;
		} //validateDavcna
    }
}
