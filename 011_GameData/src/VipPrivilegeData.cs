using rennotia;

/*################
# vip特权
#################*/
public class VipPrivilegeData
{
};
