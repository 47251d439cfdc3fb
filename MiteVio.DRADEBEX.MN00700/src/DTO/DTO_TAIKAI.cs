/*
 * Wraps a competition entity for display and editing. Getters read straight through to the entity,
 * dates are also offered as yyyy/MM/dd text, and the flag is the only settable property. An
 * instance is built from an existing entity, from view-format strings, or from a string map whose
 * keys match the ones getParameterMap writes, so a map from getParameterMap can be fed back into
 * the map constructor.
 */
using System;
using System.Collections.Generic;
using MiteVio.DRADEBEX.MN00700.DAO.Entity;
using MiteVio.DRADEBEX.MN00700.ImpedanceMatchResources.Flagment;

namespace MiteVio.DRADEBEX.MN00700.DTO
{
    public class DTO_TAIKAI : abstractDto<TBL_TAIKAI>
    {
        /// <summary>
        /// This is the display format, separate from the yyyyMMdd database format; in a custom
        /// pattern the '/' stands for the current culture's date separator.
        /// </summary>
        public static String ViewDateFormat
        {
            get { return "yyyy/MM/dd"; }
        }


        public String TAIKAIMEI
        {
            get { return Entity.TAIKAIMEI; }
        }
        public DateTime KAISI
        {
            get { return Entity.KAISI; }
        }
        public String KAISI_View
        {
            get { return Entity.KAISI.ToString(ViewDateFormat); }
        }
        public DateTime SYURYO
        {
            get { return Entity.SYURYO; }
        }
        public String SYURYO_View
        {
            get { return Entity.SYURYO.ToString(ViewDateFormat); }
        }
        public String SessionDateRange
        {
            // Joins the start text, a full-width wave dash and the end text, each in the view
            // format.
            get { return KAISI_View + "～" + SYURYO_View; }
        }
        public TAIKAIFLG TAIKAIFLG
        {
            get { return Entity.TAIKAIFLG; }
            // Writes through to the shared entity, so a later UpdateAsPK on this DTO stores the
            // new flag.
            set { Entity.TAIKAIFLG = value; }
        }
        public String TAIKAIFLGView
        {
            get { return Entity.TAIKAIFLG.ViewName; }
        }
        

        /// <summary>
        /// Both dates must match the view format exactly, otherwise ParseExact throws; TAIKAINO and
        /// the remaining fields keep the new entity's defaults.
        /// </summary>
        public DTO_TAIKAI(String _TAIKAIMEI, String _KAISI,String _SYURYO,TAIKAIFLG _TAIKAIFLG)
            : base(new TBL_TAIKAI())
        {
            Entity.TAIKAIMEI = _TAIKAIMEI;
            Entity.KAISI = DateTime.ParseExact(_KAISI, ViewDateFormat, null);
            Entity.SYURYO = DateTime.ParseExact(_SYURYO, ViewDateFormat, null);
            Entity.TAIKAIFLG = _TAIKAIFLG;
        }

        /// <summary>
        /// A missing key leaves that entity field at its default. For the first five keys a present
        /// null is still used, so TAIKAINO or a date given as null makes the parse throw.
        /// </summary>
        public DTO_TAIKAI(Dictionary<string, string> map)
            : base(new TBL_TAIKAI()) 
        {
            String value;
            if (map.TryGetValue("TAIKAINO", out value))
            {
                Entity.TAIKAINO = int.Parse(value);
            }
            if (map.TryGetValue("TAIKAIMEI", out value))
            {
                Entity.TAIKAIMEI = value;
            }
            if (map.TryGetValue("KAISI", out value))
            {
                Entity.KAISI = DateTime.ParseExact(value, ViewDateFormat, null);
            }
            if (map.TryGetValue("SYURYO", out value))
            {
                Entity.SYURYO = DateTime.ParseExact(value, ViewDateFormat, null);
            }
            if (map.TryGetValue("TAIKAIFLG", out value))
            {
                // The flag is looked up from its AppId text, the same form getParameterMap writes
                // for this key.
                Entity.TAIKAIFLG = TAIKAIFLG.valueOfAppId(value);
            }
              // From here on, a key whose value is null is skipped, so the field keeps its default
              // instead of receiving null.
              if (map.TryGetValue("KIROKU_SYUNIN", out value)&&value!=null)
              {
                  Entity.KIROKU_SYUNIN = value;
              }
              if (map.TryGetValue("SINPAN_JUMP", out value)&&value!=null)
              {
                  Entity.SINPAN_JUMP = value;
              }
              if (map.TryGetValue("SINPAN_KONSEI", out value)&&value!=null)
              {
                  Entity.SINPAN_KONSEI = value;
              }
              if (map.TryGetValue("SINPAN_THROW", out value)&&value!=null)
              {
                  Entity.SINPAN_THROW = value;
              }
              if (map.TryGetValue("SINPAN_TRACK", out value)&&value!=null)
              {
                  Entity.SINPAN_TRACK = value;
              }
              if (map.TryGetValue("SYOSAI", out value)&&value!=null)
              {
                  Entity.SYOSAI = value;
              }
              if (map.TryGetValue("KYOGIJOCODE", out value)&&value!=null)
              {
                  // int.Parse throws FormatException on non-numeric text, and the constructor
                  // stops part-way through.
                  Entity.KYOGIJOCODE = int.Parse(value);
              }
              if (map.TryGetValue("KYOGIJOUMEI", out value)&&value!=null)
              {
                  Entity.KYOGIJOUMEI = value;
              }
              if (map.TryGetValue("KYOGIKAICODE", out value)&&value!=null)
              {
                  Entity.KYOGIKAICODE = int.Parse(value);
              }
              if (map.TryGetValue("RIKUKYOCODE", out value)&&value!=null)
              {
                  Entity.RIKUKYOCODE = value;
              }
              if (map.TryGetValue("RIKUKYOMEI", out value)&&value!=null)
              {
                  Entity.RIKUKYOMEI = value;
              }
              if (map.TryGetValue("SINPAN_KYOHO", out value)&&value!=null)
              {
                  Entity.SINPAN_KYOHO = value;
              }
              if (map.TryGetValue("SINPAN_KYOSO", out value)&&value!=null)
              {
                  Entity.SINPAN_KYOSO = value;
              }
              if (map.TryGetValue("SINPAN_SYOSYUJO", out value)&&value!=null)
              {
                  Entity.SINPAN_SYOSYUJO = value;
              }
              if (map.TryGetValue("SOUMU", out value)&&value!=null)
              {
                  Entity.SOUMU = value;
              }
              if (map.TryGetValue("SYUSAI", out value)&&value!=null)
              {
                  Entity.SYUSAI = value;
              }
              

        }
        /// <summary>
        /// Produces 21 entries, one per entity field: numbers as decimal text, dates in the view
        /// format, the flag as its AppId, and strings as they are, possibly null.
        /// </summary>
        public Dictionary<String, String> getParameterMap()
        {
            Dictionary<String, String> o = new Dictionary<string, string> { };
            o.Add("TAIKAINO", Entity.TAIKAINO.ToString());
            o.Add("TAIKAIMEI", Entity.TAIKAIMEI);
            o.Add("KAISI", KAISI_View);
            o.Add("SYURYO", SYURYO_View);
            // A null flag makes this line throw NullReferenceException.
            o.Add("TAIKAIFLG", Entity.TAIKAIFLG.AppId);
            o.Add("KIROKU_SYUNIN", Entity.KIROKU_SYUNIN);
            o.Add("SINPAN_JUMP", Entity.SINPAN_JUMP);
            o.Add("SINPAN_KONSEI", Entity.SINPAN_KONSEI);
            o.Add("SINPAN_THROW", Entity.SINPAN_THROW);
            o.Add("SINPAN_TRACK", Entity.SINPAN_TRACK);
            o.Add("SYOSAI", Entity.SYOSAI);
            o.Add("KYOGIJOCODE", Entity.KYOGIJOCODE.ToString());
            o.Add("KYOGIJOUMEI", Entity.KYOGIJOUMEI);
            o.Add("KYOGIKAICODE", Entity.KYOGIKAICODE.ToString());
            o.Add("RIKUKYOCODE", Entity.RIKUKYOCODE);
            o.Add("RIKUKYOMEI", Entity.RIKUKYOMEI);
            o.Add("SINPAN_KYOHO", Entity.SINPAN_KYOHO);
            o.Add("SINPAN_KYOSO", Entity.SINPAN_KYOSO);
            o.Add("SINPAN_SYOSYUJO", Entity.SINPAN_SYOSYUJO);
            o.Add("SOUMU", Entity.SOUMU);
            o.Add("SYUSAI", Entity.SYUSAI);
            return o;
        }

        /// <summary>
        /// The DTO keeps a reference to the entity it is given, so the caller and the DTO share and
        /// change the same object.
        /// </summary>
        public DTO_TAIKAI(TBL_TAIKAI _TAIKAI)
            : base(_TAIKAI) { }

        /// <summary>
        /// Starts from a new, blank entity with no fields set.
        /// </summary>
        public DTO_TAIKAI()
            : base(new TBL_TAIKAI())
        {
            // do nothing
        }
    }
}
