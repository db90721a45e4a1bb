namespace _1stResourceEx {
    /// <summary>
    /// Has no fields, so both set-up hooks have nothing to do.
    /// </summary>
    public struct __CSS {
        public void __RInit () {
        }  //__RInit
        public void rctor () {
        }  //rctor
    }  //__CSS
}  //_1stResourceEx
