namespace Com.DrasaRen.GiantOneSet.GUI.Giant521
{
    /// <summary>
    /// Command codes for this model. It adds the diagnostic and system-status codes 0x0002 to
    /// 0x0005 on top of the set used by the 520 enum, and uses its own GET_WEIGHT_ZSE code.
    /// </summary>
    public enum ENUM_COMMAND_GIANT521
    {
        // lecture des mesures issues du module force
        GET_MEASVALUE = 0x0000,

        // ecriture des mesures dans le module force
        SET_MEASVALUE = 0x0001,

        // lecture des infos de diagnostics issus du module d'acquisition
        GET_DIAG = 0x0002,

        // écriture des infos de diag dans le module d'acquisition
        SET_DIAG = 0x0003,

        // lecture des infos de diagnostics systemes 
        GET_SYSTEMSTATUS = 0x0004,

        // écriture des infos de diag dans le module system
        SET_SYSTEMSTATUS = 0x0005,

        // lecture des parametres de calibration (RW)
        GET_ENGCALIB = 0x0020,

        // écriture des parametres de calibration
        SET_ENGCALIB = 0x0021,

        // Lecture d'un reset global (RW)
        GET_SYSTEM_RESTART = 0x0070,

        //Ecriture des infos 'reset global
        SET_SYSTEM_RESTART = 0x0071,

        // lecture de l'offset 'calib'
        GET_SYSTEM_OFFSET = 0x0080,

        // écriture de l'offset 'calib'
        SET_SYSTEM_OFFSET = 0x0081,

        // lecture du mode basse consommation
        GET_SYSTEM_ACQMOD = 0x0090,

        // écriture du mode basse consommation
        SET_SYSTEM_ACQMOD = 0x0091,

        // Lecture du password
        GET_DEBUGENABLE_PASSWORD = 0x00a0,

        // écriture du password
        SET_DEBUGENABLE_PASSWORD = 0x00a1,

        //lecture de l'equipment name plus la révision du firmware embarqué (RO)
        GET_DEVICE_NAMEVERSION = 0x00b0,

        // Ecriture  de l'equipment name plus la révision du firmware embarqué 
        SET_DEVICE_NAMEVERSION = 0x00b1,

        // lecture de l'equipment name plus la révision du firmware embarqué (RF)
        GET_MODINFO = 0x00C0,

        // Ecriture  de l'equipment name plus la révision du firmware embarqué 
        SET_MODINFO = 0x00C1,

        // Lecture des configurations ports series/usb (RF)
        GET_USART = 0x00D0,

        // Sauvegarde des configurations ports series/usb (RF)
        SET_USART = 0x00D1,

        // lecture des configurations ports series/usb depuis switch hardware
        GET_USARTADDRESSSWITCH = 0x00E0,

        // lecture des configurations DIO
        GET_DQCONFIG = 0x00F8,

        // Sauvegarde des configurations DIO
        SET_DQCONFIG = 0x00F9,

        // lecture des configurations Alarm  pour les discretes outputs
        GET_DQALARMCONFIG = 0x00FA,

        // configure des configurations Alarm  pour les discretes outputs
        SET_DQALARMCONFIG = 0x00FB,

        // lecture d'une consigne discrete output
        GET_DQ = 0x00FC,

        // ecriture d'une consigne discrete output
        SET_DQ = 0x00FD,

        // Lecture de la config commune
        GET_DQCFG_COMMON_SAFEVALUETIMEOUT = 0x0102,

        // Configuration de la config commune
        SET_DQCFG_COMMON_SAFEVALUETIMEOUT = 0x0103,

        // Lecture du poids brut
        GET_WEIGHT_MSV = 0x0104,

        // Lecture du poids filtré
        GET_WEIGHT_LDW = 0x0105,

        // Lecture des unites de pesage
        GET_WEIGHT_LWT = 0x0106,

        // Lecture de l'unité de pesage associé
        GET_WEIGHT_NOV = 0x0107,

        // Lecture des param du filtre de mise a 0 auto
        GET_WEIGHT_FUS = 0x0108,

        // Lecture de la tolerance tare auto
        GET_WEIGHT_TAS = 0x0109,

        // Lecture de la duree bar graph
        GET_WEIGHT_FMD = 0x010a,

        // Lecture de la config filtre1
        GET_WEIGHT_FILTER1 = 0x010b,

        // Lecture de la config filtre2
        GET_WEIGHT_FILTER2 = 0x010c,

        // Lecture de la valeur filtre mise a 0 auto
        GET_WEIGHT_UBS = 0x010d,

        // Lecture de la resolution de l'affichage
        GET_WEIGHT_ICR = 0x010e,

        // Lecture d'une valeur de tare
        GET_WEIGHT_TAV = 0x010f,

        // Lecture de la plage de mise a 0
        GET_WEIGHT_ZTR = 0x0110,

        // Lecture de la condition d'execution de la mise a 0 semi
        GET_WEIGHT_ZTS = 0x0111,

        // Lecture de la resolution de l'affichage des param de mise a 0
        GET_WEIGHT_ZCR = 0x0112,

        // Lecture du signe du poids
        GET_WEIGHT_ZSE = 0x0521,

        // Lecture du signe du poids
        GET_WEIGHT_VSR = 0x0114,

        // Lecture du mode du divider
        GET_WEIGHT_VST = 0x0115,

        // Lecture du mode du divider
        GET_WEIGHT_DIV = 0x0116,

        // Ecriture de l'unité de pesage
        SET_WEIGHT_LDW = 0x0117,

        // Ecriture de l'unité de pesage
        SET_WEIGHT_LWT = 0x0118,

        // Ecriture de l'unité de pesage
        SET_WEIGHT_NOV = 0x0119,

        // Ecriture des param du filtre de mise a 0 auto
        SET_WEIGHT_FUS = 0x011a,

        // Ecriture de la tolerance tare auto
        SET_WEIGHT_TAS = 0x011b,

        // Ecriture de la duree bar graph
        SET_WEIGHT_FMD = 0x011c,

        // Ecriture de la config filtre1
        SET_WEIGHT_FILTER1 = 0x011d,

        // Ecriture de la config filtre2
        SET_WEIGHT_FILTER2 = 0x011e,

        // Ecriture de la valeur filtre mise a 0 auto
        SET_WEIGHT_UBS = 0x011f,

        // Ecriture de la resolution de l'affichage
        SET_WEIGHT_ICR = 0x0120,

        // Ecriture d' une valeur de tare
        SET_WEIGHT_TAV = 0x0121,

        // Ecriture de la plage de mise a 0
        SET_WEIGHT_ZTR = 0x0122,

        // Ecriture de la condition d'execution de la mise a 0 semi
        SET_WEIGHT_ZTS = 0x0123,

        // Ecriture de la plage de mise a 0
        SET_WEIGHT_ZCR = 0x0124,

        // Ecriture de la condition d'execution de la mise a 0 semi
        SET_WEIGHT_ZSE = 0x0125,

        // Ecriture du signe du poids
        SET_WEIGHT_VSR = 0x0126,

        // Ecriture du mode du divider
        SET_WEIGHT_VST = 0x0127,

        // Ecriture du mode du divider
        SET_WEIGHT_DIV = 0x0128,

        /// <summary>
        /// Read command at 0x0129, between the weight write commands and the calibration mode
        /// commands.
        /// </summary>
        GET_DI = 0x0129,

        // Lecture du mode de calibration
        GET_WEIGHT_CEN = 0x012a,

        // Ecriture du mode de calibration
        SET_WEIGHT_CEN = 0x012b,

        // Ecriture de la valeur min pou la commande tare
        SET_WEIGHT_TDD = 0x012c,

        // Lecture des information de calibration
        GET_WEIGHT_COC = 0x012d,

        // Ecriture des information de calibration
        SET_WEIGHT_COC = 0x012e,

        // Lecture des param de calib
        GET_WEIGHT_PARAM_USERCALIB = 0x0130,

        // Lecture de la config brut/net auto 
        GET_WEIGHT_PARAM_WEIGHTSTATUSCFG = 0x0131,

        // Lecture des param de redressement
        GET_WEIGHT_PARAM_ADCCFG = 0x0133,

        // Lecture des param de mise a 0 
        GET_WEIGHT_PARAM_ZEROOPERCFG = 0x0134,

        // Appel par commande tare
        SET_WEIGHT_UNTARTAR = 0x0135,

        // Appel par commande reset factory
        SET_DEVICE_RESET = 0x0136,

        // Lecture de la sensibilité du capteur
        GET_WEIGHT_GAIN = 0x0137,

        // Ecriture de la sensibilité du capteur
        SET_WEIGHT_GAIN = 0x0138
    }
}
