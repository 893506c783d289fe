/*
 * Carries one district code row between the database and the district BLL; QueryModel reads it
 * through matching property names, and the BLL's shared parameter list writes it.
 */
using System;

namespace BRADATOLib.Model
{
    /// <summary>
    /// 地区代码表
    /// </summary>
    [Serializable]
    public class Cod_District
    {
        private string _distcode;
        private string _distname;
        private string _subdistcode;
        /// <summary>
        /// An INTEGER cell is read as a 64-bit value and QueryModel converts it to int; a NULL
        /// level stays null.
        /// </summary>
        private int? _distlevel;
        private string _comment;
        public Cod_District()
        { }
        public string DistCode
        {
            set { _distcode = value; }
            get { return _distcode; }
        }
        public string DistName
        {
            set { _distname = value; }
            get { return _distname; }
        }
        public string SubDistCode
        {
            set { _subdistcode = value; }
            get { return _subdistcode; }
        }
        public int? DistLevel
        {
            set { _distlevel = value; }
            get { return _distlevel; }
        }
        public string Comment
        {
            set { _comment = value; }
            get { return _comment; }
        }
    }
}
