/*
 * Two plain record types hold book and publisher data behind properties, and each ToString joins
 * its fields with commas. The string setters reject null, but the parameterized constructors write
 * the fields directly, so values passed there bypass that check. Sach refers to a publisher only
 * by the integer maNXB code shared with NXB.
 */
using System;

namespace BussinessEntites
{
    public  class Sach
    {
        private string masach;
        private int maNXB;
        private string tensach;
        private long soluong;
        private int dongia;
        public Sach()
        { }
        /// <summary>
        /// Assigns fields directly rather than through the properties, so a null masach or tensach
        /// is stored without an exception.
        /// </summary>
        public Sach(string masach, int maNXB,string tensach,long soluong,int dongia)
        {
            this.masach = masach;
            this.maNXB = maNXB;
            this.tensach = tensach;
            this.soluong = soluong;
            this.dongia = dongia;
        }
        public string Masach
        {
            get {return masach;}
            set
            { 
                // Only null is rejected; an empty string passes and is stored.
                if (value ==null)
                  throw new Exception("khong co gia tri");
                else
                masach = value;
            }
        }
        public string Tensach
        {
            get {return tensach;}
            set {
                if (value == null)
                    throw new Exception("khong co gia tri");
                else
                tensach = value;
            }
        }
        public long Soluong
        {
            get {return soluong;}
            set { 
                    soluong = value;
            }
        }
        public int Dongia
        {
            get {return dongia;}
            set { 
                    dongia = value;
            }
        }
        public int MaNXB
        {
            set { 
                    maNXB = value;
            }
            get { return maNXB; }
        }
        public override string ToString()
        {
            // The publisher code comes first, unlike the constructor's order: new Sach("S1", 2,
            // "A", 5, 100) gives "2,S1,A,5,100". A null string field becomes empty text in the
            // result.
            return maNXB + "," + masach + "," + tensach + "," + soluong + "," + dongia;
        }

    }
    public class NXB
    {
        private int maNXB;
        private string diachi;
        private string tenNXB;
        public int MaNXB
        {
            set { 
                    maNXB = value;
            }
            get { return maNXB; }
        }
        public string TenNXB
        {
            get {return tenNXB;}
            set
            {
                if (value == null)
                    throw new Exception("Khong co gia tri");
                 else
                tenNXB = value;
            }
        }
        public string Diachi
        {
            get {return diachi;}
            set {
                if (value == null)
                    throw new Exception("Khong co gia tri");
                else
                diachi = value;    
            }
        }
        public NXB() { }
        /// <summary>
        /// Like the Sach constructor, this skips the setters' null checks on tenNXB and diachi.
        /// </summary>
        public NXB(int maNXB,string tenNXB,string diachi)
        {
            this.maNXB = maNXB;
            this.tenNXB = tenNXB;
            this.diachi = diachi;
        }
        public override string ToString()
        {
            // For example, new NXB(1, "X", "Y") yields "1,X,Y".
            return maNXB + "," + tenNXB + "," + diachi;
        }
    }
}
