/*
 * Holds one employee record as twelve public properties, each backed by a private field, with no
 * validation, trimming or conversion on the way in or out. An instance is either created empty and
 * filled property by property, or filled in one step by the twelve-argument constructor, which
 * assigns every value through the setters. Ten properties are strings and two are DateTime values.
 */
using System;
namespace Model
{
   public class employeemodel
    {
       /// <summary>
       /// Backing fields declared without an access modifier are private, so the properties are the
       /// only access from outside.
       /// </summary>
       string _STAFFID;

       public string STAFFID
       {
           get { return _STAFFID; }
           set { _STAFFID = value; }
       }


       string _STAFFNAME;

       public string STAFFNAME
       {
           get { return _STAFFNAME; }
           set { _STAFFNAME = value; }

       }



       string _CARDID;
       public string CARDID
       {
           get { return _CARDID; }
           set { _CARDID = value; }
       }


       string _SEX;
       public string SEX
       {
           get { return _SEX; }
           set { _SEX = value; }
       }


       /// <summary>
       /// DateTime is a value type, so a birthday that was never set reads as DateTime.MinValue
       /// rather than null.
       /// </summary>
       DateTime _BIRTHDAY;
       public DateTime BIRTHDAY
       {
           get { return _BIRTHDAY; }
           set { _BIRTHDAY = value; }
       }

       string _HOMEPLACE;
       public string HOMEPLACE
       {
           get { return _HOMEPLACE; }
           set { _HOMEPLACE = value; }
       }


       string _RACE;
       public string RACE
       {
           get { return _RACE; }
           set { _RACE = value; }
       }
 

       string _EDUCATE;
       public string EDUCATE
       {
           get { return _EDUCATE; }
           set { _EDUCATE = value; }
       }

       string _SCHOOL;
       public string SCHOOL
       {
           get { return _SCHOOL; }
           set { _SCHOOL = value; }
       }

       string _DEPT;
       public string DEPT
       {
           get { return _DEPT; }
           set { _DEPT = value; }
       }


       string _POSITION;
       public string POSITION
       {
           get { return _POSITION; }
           set { _POSITION = value; }
       }
     

       DateTime _JOINDATE;
       public DateTime JOINDATE
       {
           get { return _JOINDATE; }
           set { _JOINDATE = value; }
       }

       /// <summary>
       /// Leaves every string property null and both dates at DateTime.MinValue until they are set.
       /// </summary>
       public employeemodel()
       {

       }

       /// <summary>
       /// Each parameter has the same name as a backing field and hides it here, so values are
       /// stored through this.Property. Arguments are positional and most are strings, so swapping
       /// two of them still compiles.
       /// </summary>
       public employeemodel(string _STAFFID, string _STAFFNAME, string _CARDID, string _SEX, DateTime _BIRTHDAY, string _HOMEPLACE, string _RACE, string _EDUCATE, string _SCHOOL, string _DEPT, string _POSITION, DateTime _JOINDATE)
       {
           this.STAFFID = _STAFFID;
           this.STAFFNAME = _STAFFNAME;
           this.CARDID = _CARDID;
           this.SEX = _SEX;
           this.BIRTHDAY = _BIRTHDAY;
           this.HOMEPLACE = _HOMEPLACE;
           this.RACE = _RACE;
           this.EDUCATE = _EDUCATE;
           this.SCHOOL = _SCHOOL;
           this.DEPT = _DEPT;
           this.POSITION = _POSITION;
           this.JOINDATE = _JOINDATE;

       }
    }
}
