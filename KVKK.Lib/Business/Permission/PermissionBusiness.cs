using KVKK.Business.Interfaces.Permission;
using KVKK.Configuration;
using KVKK.DataAccess;
using KVKK.Entity;
using KVKK.Objects.Catalog;
using KVKK.Objects.Domain.Employee;
using KVKK.Objects.Domain.Permission;
using KVKK.Objects.Enums;
using System;
using System.Collections.Generic;
using System.Linq;

namespace KVKK.Business.Interfaces.Permission
{
    public interface IPermissionBusiness
    {
        List<PermissionDTO> GetByEmployeeId(string employeeId);
        PermissionDTO GetById(int id);
        bool Add(PermissionDTO permission);
        void Update(PermissionDTO permission);
        void Delete(PermissionDTO permission);
        List<EmployeeLookupDTO> GetEmployeeLookupList();
    }
}

namespace KVKK.Business.Permission
{
    /// <summary>
    /// The employees' personal-data permissions (KVKK_IZINKAYITLARI, read through
    /// KVKK_VIEW_IZINKAYITLARI), recorded under the current Windows user.
    /// </summary>
    public class PermissionBusiness : IPermissionBusiness
    {
        private readonly SqlDataAccess _dataAccess = new SqlDataAccess();

        /// <summary>
        /// The employee's permissions, each with its field's category and name from the catalogue.
        /// </summary>
        public List<PermissionDTO> GetByEmployeeId(string employeeId)
        {
            var permissions = _dataAccess.GetByExpression<PermissionDTO>(p => p.EmployeeId == employeeId);
            permissions.ForEach(SetModel);
            return permissions;
        }

        /// <summary>
        /// The permission with the given Id, or null.
        /// </summary>
        public PermissionDTO GetById(int id)
        {
            var permission = _dataAccess.Get<PermissionDTO>(new { Id = id });
            if (permission != null)
            {
                SetModel(permission);
            }
            return permission;
        }

        /// <summary>
        /// Records a permission of EmployeeId for ModelId with its permission flag, dates and
        /// description. Returns false, adding nothing, when the employee already has one for that
        /// field.
        /// </summary>
        public bool Add(PermissionDTO permission)
        {
            var key = new { permission.EmployeeId, permission.ModelId };
            if (_dataAccess.ExecuteScalar<int>(_dataAccess.Generator.GeneratePermissionExistsByEmployeeIdAndModelIdQuery(), key) > 0)
            {
                return false;
            }

            var entity = new PermissionEntity
            {
                EmployeeId = permission.EmployeeId,
                ModelId = permission.ModelId,
                WorkArea = SqlDataAccess.Firm,
                CreateUser = Environment.UserName,
                CreateDate = DateTime.Now
            };
            SetChanges(entity, permission);
            permission.Id = _dataAccess.Insert(entity);
            return true;
        }

        /// <summary>
        /// Saves the permission flag, dates and description of the permission with the given Id.
        /// </summary>
        public void Update(PermissionDTO permission)
        {
            var entity = _dataAccess.Get<PermissionEntity>(new { ID = permission.Id });
            SetChanges(entity, permission);
            _dataAccess.Update(entity);
        }

        public void Delete(PermissionDTO permission)
        {
            _dataAccess.Delete(new PermissionEntity { ID = permission.Id });
        }

        /// <summary>
        /// The employees of the configured product (and work area) that can be given permissions.
        /// </summary>
        public List<EmployeeLookupDTO> GetEmployeeLookupList()
        {
            var generator = _dataAccess.Generator;
            return _dataAccess.Query<EmployeeLookupDTO>(AppConfiguration.ProductType == ProductTypeEnum.Payroll
                ? generator.GenerateMultipleAddPermissionEmployeeGridListQueryForBP(null)
                : generator.GenerateMultipleAddPermissionEmployeeGridListQueryForNetsis(null));
        }

        private static void SetChanges(PermissionEntity entity, PermissionDTO permission)
        {
            entity.HasPermission = permission.HasPermission;
            entity.PermissionStartDate = permission.PermissionStartDate;
            entity.PermissionEndDate = permission.PermissionEndDate;
            entity.PermissionCancelDate = permission.PermissionCancelDate;
            entity.Description = permission.Description;
            entity.ProcessUser = Environment.UserName;
            entity.ProcessDate = DateTime.Now;
        }

        private static void SetModel(PermissionDTO permission)
        {
            var model = ModelCatalogRepository.Model.FirstOrDefault(m => m.Id == permission.ModelId);
            permission.Category = model?.Category;
            permission.ModelName = model?.ColumnNameDisplay;
        }
    }
}
